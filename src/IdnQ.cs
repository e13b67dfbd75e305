using System;
using System.Xml.Serialization;


/// <summary>
/// An "Intrinsics" class library for B2200A, B2201A and E5250A.
/// </summary>
namespace Agilent.B1500.Instrumentation.Models.DalroVik.Intrinsics
{
	#region "IdnQ "
	/// <summary>
	/// Returns the instrument identification.
	/// </summary>
	[ XmlRoot("IdnQ", Namespace="Agilent.B1500.Instrumentation.Models.DalroVik.Intrinsics") ]
	public class IdnQ : Agilent.B1500.Instrumentation.Models.Generic.Intrinsics.IdnQ488_2, ICommand, Agilent.B1500.Instrumentation.Models.Generic.Intrinsics.IAsciiCommand, ICloneable
	{
		/// <summary>
		/// Returns a duplicate of this IdnQ instance.
		/// </summary>
		/// <returns>a duplicate of this IdnQ instance</returns>
		public object Clone() { return new IdnQ(); }
	}


	/// <summary>
	/// Response to the "*IDN?" query in B2200A, B2201A and E5250A.
	/// </summary>
	public class IdnQR : Generic.Intrinsics.AsciiQueryResponse
	{
		/// <summary>
		/// Enumerates the indexes to *IDN? response fields.
		/// </summary>
		public enum Fields
		{
			/// <summary>
			/// These values are positions in the comma-split response and must stay 0 to 3 in
			/// order.
			/// </summary>
			Vender		= 0,
			Model		= 1,
			Reserved1	= 2,
			Rom			= 3
		}

		/// <summary>
		/// The field separator in *IDN? response.
		/// </summary>
		public const char FieldSeparator = ',';

		private readonly string vender;
		private readonly string model;
		private readonly string rom;


		/// <summary>
		/// Creates a new instance of IdnQR from the result of Data.MessageList.ToStringList().
		/// </summary>
		/// <param name="response">instrument response to "*IDN?"</param>
		/// <returns>new instance of IdnQR corresponding to the specified arguments</returns>
		public static IdnQR Parse(string[] response)
		{
			// Throws on a null array or on a wrong field count.
			return new IdnQR(response);
		}

		private IdnQR(string[] response)
			: base()
		{
			///////////////////////////////////
			// Checks the availability of args
			///////////////////////////////////
			if(response == null) throw new ArgumentNullException();
			// The response must have exactly as many fields as Fields has members (four). Adding
			// an enum member changes the accepted length.
			if(response.Length != Enum.GetValues(typeof(Fields)).Length) throw new ArgumentException();

			////////////////////////////
			// Scans *IDN? response
			////////////////////////////
			vender = response[(int)Fields.Vender] == null
					 ? string.Empty : response[(int)Fields.Vender].Trim();

			// A null field becomes an empty string, and other fields are trimmed of surrounding
			// whitespace.
			model = response[(int)Fields.Model] == null
					? string.Empty : response[(int)Fields.Model].Trim();

			// Field Reserved1 is not used.

			rom = response[(int)Fields.Rom] == null
				  ? string.Empty : response[(int)Fields.Rom].Trim();
		}

		/// <summary>
		/// Vender data response to the "*IDN?" query in B2200A, B2201A and E5250A.
		/// </summary>
		public string Vender
		{
			get { return vender; }
		}

		/// <summary>
		/// Model data response to the "*IDN?" query in B2200A, B2201A and E5250A.
		/// </summary>
		public string Model
		{
			get { return model; }
		}

		/// <summary>
		/// Rom version response to the "*IDN?" query in B2200A, B2201A and E5250A.
		/// </summary>
		public string Rom
		{
			get { return rom; }
		}
	}
	#endregion
}

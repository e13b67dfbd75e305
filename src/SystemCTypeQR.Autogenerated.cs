using System;

namespace Agilent.B1500.Instrumentation.Models.DalroVik.Intrinsics
{
	/// <summary>
    /// Response class for Agilent B220xA SystemCTypeQ
	/// <seealso cref="Agilent.B1500.Instrumentation.Models.DalroVik.Intrinsics.SystemCTypeQ"/>
	/// </summary>
	[System.Xml.Serialization.XmlRoot("SystemCTypeQR", Namespace = "Agilent.B1500.Instrumentation.Models.DalroVik.Intrinsics")]
	public class SystemCTypeQR : Agilent.B1500.Instrumentation.Models.Generic.Intrinsics.AsciiQueryResponse
	{
		/// <summary>
		/// A card number. Please refer to Fields enumeration.
		/// </summary>
		private readonly string vender;
		
		/// <summary>
		/// This is the second reply field, trimmed and never null.
		/// </summary>
		private readonly string model;
		
		/// <summary>
		/// Rom is taken from the fourth field. The third field, Reserved1, is skipped.
		/// </summary>
		private readonly string rom;

		/// <summary>
		/// Returns when there is no card in theb slot.\n
		/// </summary>
		public const string NoCard = "NONE";
		
		/// <summary>
		/// Parse string[] into Agilent B220xA SystemCTypeQR.
		/// </summary>
		/// <param name="response">Set of string that constitutes the response for Agilent B220xA SystemCTypeQ.</param>
		/// <returns>Agilent B220xA SystemCTypeQR instance</returns>
		public static SystemCTypeQR Parse(string[] response)
		{
			// The reply must already be split into fields.
			return new SystemCTypeQR(response);
		}

		/// <summary>
		/// Initialize new Agilent B220xA SystemCTypeQR instance from result of the Agilent B220xA SystemCTypeQ query. Please use Parse.
		/// </summary>
		/// <param name="response">Set of string that constitutes the response for Agilent B220xA SystemCTypeQ.</param>
		private SystemCTypeQR(string[] response)
		{
			// A null field array throws.
			if(response == null)
				throw new ArgumentNullException();

			// The array length must equal the Fields count, which is 4 including Reserved1. Adding
			// or removing enum members changes the accepted length.
			if(response.Length != Enum.GetValues(typeof(SystemCTypeQR.Fields)).Length)
				throw new ArgumentException();

			// Each field is trimmed, and a null field becomes an empty string. For example, " NONE
			// " gives "NONE", which matches NoCard.
			this.vender = response[(int)SystemCTypeQR.Fields.Vender] == null ? string.Empty : response[(int)SystemCTypeQR.Fields.Vender].Trim();
			this.model = response[(int)SystemCTypeQR.Fields.Model] == null ? string.Empty : response[(int)SystemCTypeQR.Fields.Model].Trim();
			// Rom reads index 3 (Fields.Rom), not index 2.
			this.rom = response[(int)SystemCTypeQR.Fields.Rom] == null ? string.Empty : response[(int)SystemCTypeQR.Fields.Rom].Trim();
		}

		/// <summary>
		/// The value is read-only and is set once during parsing.
		/// </summary>
		public string Vender
		{
			get
			{
				return this.vender;
			}
		}
		
		/// <summary>
		/// The value is read-only, trimmed and never null.
		/// </summary>
		public string Model
		{
			get
			{
				return this.model;
			}
		}
		
		/// <summary>
		/// The value is read-only, trimmed and never null.
		/// </summary>
		public string Rom
		{
			get
			{
				return this.rom;
			}
		}
		
		/// <summary>
		/// Order of response fields.
		/// </summary>
		public enum Fields
		{
			/// <summary>
			/// A card number. Please refer to Fields enumeration.
			/// </summary>
			Vender,
			/// <summary>
			/// The member order fixes each field's index in the reply.
			/// </summary>
			Model,
			/// <summary>
			/// This field is present in the reply but is not stored. It must stay in the enum so
			/// that Rom keeps index 3 and the length check holds.
			/// </summary>
			Reserved1,
			/// <summary>
			/// Rom has index 3.
			/// </summary>
			Rom,
		}
	}
}

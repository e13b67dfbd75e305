using System;
using System.Xml.Serialization;


/// <summary>
/// An "Intrinsics" class library for B2200A, B2201A and E5250A.
/// </summary>
namespace Agilent.B1500.Instrumentation.Models.DalroVik.Intrinsics
{
	#region "OpcQ "
	/// <summary>
	/// Causes the instrument to report operation complete status.
	/// </summary>
	[XmlRoot("OpcQ", Namespace="Agilent.B1500.Instrumentation.Models.DalroVik.Intrinsics")]
	public class OpcQ : Agilent.B1500.Instrumentation.Models.Generic.Intrinsics.OpcQ488_2, ICommand, Agilent.B1500.Instrumentation.Models.Generic.Intrinsics.IAsciiCommand, ICloneable
	{
		/// <summary>
		/// Returns a duplicate of this OpcQ instance.
		/// </summary>
		/// <returns>a duplicate of this OpcQ instance</returns>
		public object Clone() { return new OpcQ(); }
	}


	/// <summary>
	/// Response to the "*OPC?" query in B2200A, B2201A and E5250A.
	/// </summary>
	public class OpcQR : Generic.Intrinsics.AsciiQueryResponse
	{
		/// <summary>
		/// Creates a new instance of OpcQR from the result of Data.MessageList.ToStringList().
		/// </summary>
		/// <param name="response">instrument response to "*OPC?"</param>
		/// <returns>new instance of OpcQR corresponding to the specified arguments</returns>
		public static OpcQR Parse(string response)
		{
			// A null response rethrows ArgumentNullException; any other unparseable text gives
			// ArgumentException.
			return new OpcQR(response);
		}


		/// <summary>
		/// Only "1", after int.Parse, sets completed to true. Any other integer, such as "0", gives
		/// false without an error.
		/// </summary>
		private OpcQR(string response)
			: base()
		{
			/////////////////////////////////////
			// Scans *OPC? response
			/////////////////////////////////////
			try
			{
				// int.Parse uses the current culture and permits surrounding whitespace, so "1\n"
				// parses to 1.
				completed = int.Parse(response) == 1;
			}
			catch(ArgumentNullException)
			{
				// A null response is kept as ArgumentNullException so that it is not wrapped
				// below.
				throw;
			}
			catch(Exception exception)
			{
				// Format and overflow errors are wrapped, with the original exception kept as the
				// inner exception.
				throw new ArgumentException("Invalid response for *OPC?: " + response,
											 exception);
			}
		}


		/// <summary>
		/// Status response to the "*OPC?" query in B2200A, B2201A and E5250A.
		/// </summary>
		public bool Completed
		{
			// A public setter lets callers overwrite the parsed status.
			get { return completed; }
			set { completed = value; }
		}

		private bool completed;
	}
	#endregion
}

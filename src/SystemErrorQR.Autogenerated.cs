using System;

namespace Agilent.B1500.Instrumentation.Models.DalroVik.Intrinsics
{
	/// <summary>
    /// Response class for Agilent B220xA SystemErrorQ
	/// <seealso cref="Agilent.B1500.Instrumentation.Models.DalroVik.Intrinsics.SystemErrorQ"/>
	/// </summary>
	[System.Xml.Serialization.XmlRoot("SystemErrorQR", Namespace = "Agilent.B1500.Instrumentation.Models.DalroVik.Intrinsics")]
	public class SystemErrorQR : Agilent.B1500.Instrumentation.Models.Generic.Intrinsics.AsciiQueryResponse
	{
		/// <summary>
		/// Indicates the error code where positive is warning and negative is error.
		/// </summary>
		private int code;

		/// <summary>
		/// Indicates the error message.
        /// </summary>
		private string reason;
		
		/// <summary>
        /// Returns when no error has occured.
		/// </summary>
		public const int NoError = 0;
		
		/// <summary>
		/// Character to seperate each field in the response string.
		/// </summary>
		public const char FieldSeparator = ',';
		
		/// <summary>
		/// Parse string[] into Agilent B220xA SystemErrorQR.
		/// </summary>
		/// <param name="response">Set of string that constitutes the response for Agilent B220xA SystemErrorQ.</param>
		/// <returns>Agilent B220xA SystemErrorQR instance</returns>
		public static SystemErrorQR Parse(string[] response)
		{
			// The reply must already be split into exactly the Code and Reason fields.
			return new SystemErrorQR(response);
		}

		/// <summary>
		/// Initialize new Agilent B220xA SystemErrorQR instance from result of the Agilent B220xA SystemErrorQ query. Please use Parse.
		/// </summary>
		/// <param name="response">Set of string that constitutes the response for Agilent B220xA SystemErrorQ.</param>
		private SystemErrorQR(string[] response)
		{
			// A null field array throws.
			if(response == null)
				throw new ArgumentNullException();

			// Exactly two fields are required, matching the Fields enum.
			if(response.Length != Enum.GetValues(typeof(SystemErrorQR.Fields)).Length)
				throw new ArgumentException();

			// Any parse failure, including a null or non-numeric code, is rethrown as
			// ArgumentException with the original as inner exception.
			try
			{
				// int.Parse uses the current culture. A leading minus sign marks an error, and 0
				// equals NoError.
				this.code = int.Parse(response[(int)SystemErrorQR.Fields.Code]);
			}
			catch(Exception e)
			{
				throw new ArgumentException("Invalid response for :SYST:ERR?:", e);
			}

			// The message is trimmed, and null becomes an empty string.
			this.reason = response[(int)SystemErrorQR.Fields.Reason] == null ? string.Empty : response[(int)SystemErrorQR.Fields.Reason].Trim();
		}

		/// <summary>
		/// Indicates the error code where positive is warning and negative is error.
		/// </summary>
		public int Code
		{
			get
			{
				return this.code;
			}
			set
			{
				// The code can be overwritten after parsing.
				this.code = value;
			}
		}

		/// <summary>
		/// Indicates the error message.
		/// </summary>
		public string Reason
		{
			get
			{
				return this.reason;
			}
			set
			{
				// Null becomes an empty string.
				this.reason = value == null ? string.Empty : value;
			}
		}
		
		/// <summary>
		/// Order of response fields.
		/// </summary>
		public enum Fields
		{
			/// <summary>
			/// Indicates the error code where positive is warning and negative is error.
			/// </summary>
			Code,
			/// <summary>
			/// Indicates the error message.
			/// </summary>
			Reason
		}
	}
}

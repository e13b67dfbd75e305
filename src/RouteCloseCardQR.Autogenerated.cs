using System;

namespace Agilent.B1500.Instrumentation.Models.DalroVik.Intrinsics
{
	/// <summary>
    /// Response class for Agilent B220xA RouteCloseCardQ
	/// <seealso cref="Agilent.B1500.Instrumentation.Models.DalroVik.Intrinsics.RouteCloseCardQ"/>
	/// </summary>
	[System.Xml.Serialization.XmlRoot("RouteCloseCardQR", Namespace = "Agilent.B1500.Instrumentation.Models.DalroVik.Intrinsics")]
	public class RouteCloseCardQR : Agilent.B1500.Instrumentation.Models.Generic.Intrinsics.AsciiQueryResponse
	{
		/// <summary>
		/// Indicates the terminal connection that has been closed.
		/// </summary>
		private string closed;
		
		/// <summary>
		/// Parse string[] into Agilent B220xA RouteCloseCardQR.
		/// </summary>
		/// <param name="response">Set of string that constitutes the response for Agilent B220xA RouteCloseCardQ.</param>
		/// <returns>Agilent B220xA RouteCloseCardQR instance</returns>
		public static RouteCloseCardQR Parse(string response)
		{
			// The whole reply is kept as one string, with no splitting into pathway pairs.
			return new RouteCloseCardQR(response);
		}

		/// <summary>
		/// Initialize new Agilent B220xA RouteCloseCardQR instance from result of the Agilent B220xA RouteCloseCardQ query. Please use Parse.
		/// </summary>
		/// <param name="response">Set of string that constitutes the response for Agilent B220xA RouteCloseCardQ.</param>
		private RouteCloseCardQR(string response)
		{
			// A null reply throws. An empty reply is accepted and means no connections are listed.
			if(response == null)
				throw new ArgumentNullException();

			// The text is stored untrimmed, exactly as received.
			this.closed = response;
		}

		/// <summary>
		/// Indicates the terminal connection that has been closed.
		///<seealso cref="System.String"/>
		/// </summary>
		public string Closed
		{
			get
			{
				return this.closed;
			}
			set
			{
				// Null becomes an empty string, so Closed never returns null.
				this.closed = value == null ? string.Empty : value;
			}
		}
	}
}

using System;

namespace Agilent.B1500.Instrumentation.Models.DalroVik.Intrinsics
{
	/// <summary>
    ///  Queries the terminal connections that have been closed with the Route:CLOS command.
	/// <seealso cref="Agilent.B1500.Instrumentation.Models.DalroVik.Intrinsics.Card"/>
	/// </summary>
	[System.Xml.Serialization.XmlRoot("RouteCloseCardQ", Namespace = "Agilent.B1500.Instrumentation.Models.DalroVik.Intrinsics")]
	public class RouteCloseCardQ : Agilent.B1500.Instrumentation.Models.Generic.Intrinsics.AsciiCommand, Agilent.B1500.Instrumentation.Models.DalroVik.Intrinsics.ICommand, System.ICloneable
	{
		/// <summary>
		/// Slot number and card status. 
		/// In the syntax for response parameters, card must be specified.
		/// Specify the slot number to query the specific card information. 
		/// When you specify the value parameter all, the information of all DIO attached to the mainframe is queried.
		///<seealso cref="Agilent.B1500.Instrumentation.Models.DalroVik.Intrinsics.Card"/>
        /// </summary>
		private Card card;

		/// <summary>
        ///  Queries the terminal connections that have been closed with the Route:CLOS command.
		///<seealso cref="Agilent.B1500.Instrumentation.Models.DalroVik.Intrinsics.Card"/>
		/// </summary>
		public RouteCloseCardQ() : this(Card.All)
		{
		}

		/// <summary>
        ///  Queries the terminal connections that have been closed with the Route:CLOS command.
		/// </summary>
		/// <param name="card">Slot number and card status. 
		/// In the syntax for response parameters, card must be specified.
		/// Specify the slot number to query the specific card information. 
		/// When you specify the value parameter all, the information of all DIO attached to the mainframe is queried.
		///<seealso cref="Agilent.B1500.Instrumentation.Models.DalroVik.Intrinsics.Card"/>
		/// </param>
		public RouteCloseCardQ(Card card)
		{
			// Null is rejected at construction. The CardNumber setter maps null to Card.All
			// instead.
			if(card == null)
				throw new ArgumentNullException();

			// The card is kept by reference.
			this.card = card;
		}

		/// <summary>
		/// Copy Constructor.
		/// </summary>
		/// <param name="x">The RouteCloseCardQ instance to copy from.</param>
		protected RouteCloseCardQ(RouteCloseCardQ x)
		{
			// Copies share the card reference.
			this.card = x.card;
		}
	
		public object Clone()
		{
			// The clone keeps the card, so one query object can be repeated for the same slot.
			return new RouteCloseCardQ(this);
		}
		
		/// <summary>
		/// Slot number and card status. 
		/// In the syntax for response parameters, card must be specified.
		/// Specify the slot number to query the specific card information. 
		/// When you specify the value parameter all, the information of all DIO attached to the mainframe is queried.
		///<seealso cref="Agilent.B1500.Instrumentation.Models.DalroVik.Intrinsics.Card"/>
		/// </summary>
		public Card CardNumber
		{
			get
			{
				return this.card;
			}
			set
			{
				// Assigning null selects all cards instead of throwing. That differs from the
				// constructor's behaviour.
				this.card = value == null ? Card.All : value;
			}
		}
		
		/// <summary>
        /// (Read Only) Command mnemonic of the AgilentB2220XA RouteCloseCardQ.
		/// </summary>
		protected override string Mnemonic
		{
			get
			{
				// This is a query mnemonic. Its reply is parsed by RouteCloseCardQR.
				return ":ROUT:CLOS:CARD? ";
			}
		}
		
		/// <summary>
        /// Override to accomplish AgilentB2220XA RouteCloseCardQ instance assembing.
		/// </summary>
		/// <returns>The command string this instance represents.</returns>
		protected override string Compose()
		{
			Generic.Intrinsics.IAsciiCommandParameter[] parameters = new Generic.Intrinsics.IAsciiCommandParameter[1];
			parameters[0] = this.card;

			// One parameter is sent: the card whose closed connections are queried.
			return Assemble(parameters);
		}
	}
}

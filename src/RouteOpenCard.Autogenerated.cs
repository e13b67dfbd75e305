using System;

namespace Agilent.B1500.Instrumentation.Models.DalroVik.Intrinsics
{
	/// <summary>
    /// Opens all terminal connections on the N1301A for the specified Card.
	/// <seealso cref="Agilent.B1500.Instrumentation.Models.DalroVik.Intrinsics.Card"/>
	/// </summary>
	[System.Xml.Serialization.XmlRoot("RouteOpenCard", Namespace = "Agilent.B1500.Instrumentation.Models.DalroVik.Intrinsics")]
	public class RouteOpenCard : Agilent.B1500.Instrumentation.Models.Generic.Intrinsics.AsciiCommand, Agilent.B1500.Instrumentation.Models.DalroVik.Intrinsics.ICommand, System.ICloneable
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
        /// Opens all terminal connections on the N1301A for the specified Card.
		///<seealso cref="Agilent.B1500.Instrumentation.Models.DalroVik.Intrinsics.Card"/>
		/// </summary>
		public RouteOpenCard() : this(Card.All)
		{
		}

		/// <summary>
        /// Opens all terminal connections on the N1301A for the specified Card.
		/// </summary>
		/// <param name="card">Slot number and card status. 
		/// In the syntax for response parameters, card must be specified.
		/// Specify the slot number to query the specific card information. 
		/// When you specify the value parameter all, the information of all DIO attached to the mainframe is queried.
		///<seealso cref="Agilent.B1500.Instrumentation.Models.DalroVik.Intrinsics.Card"/>
		/// </param>
		public RouteOpenCard(Card card)
		{
			// Null is rejected. The default constructor uses Card.All, which opens connections on
			// every card.
			if(card == null)
				throw new ArgumentNullException();

			// The card is kept by reference.
			this.card = card;
		}

		/// <summary>
		/// Copy Constructor.
		/// </summary>
		/// <param name="x">The RouteOpenCard instance to copy from.</param>
		protected RouteOpenCard(RouteOpenCard x)
		{
			// Copies share the card reference.
			this.card = x.card;
		}
	
		public object Clone()
		{
			// Returns an independent command that targets the same card.
			return new RouteOpenCard(this);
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
				// Null selects Card.All, which widens the command to every card.
				this.card = value == null ? Card.All : value;
			}
		}
		
		/// <summary>
        /// (Read Only) Command mnemonic of the AgilentB2220XA RouteOpenCard.
		/// </summary>
		protected override string Mnemonic
		{
			get
			{
				// The card parameter follows this mnemonic.
				return ":ROUT:OPEN:CARD ";
			}
		}
		
		/// <summary>
        /// Override to accomplish AgilentB2220XA RouteOpenCard instance assembing.
		/// </summary>
		/// <returns>The command string this instance represents.</returns>
		protected override string Compose()
		{
			Generic.Intrinsics.IAsciiCommandParameter[] parameters = new Generic.Intrinsics.IAsciiCommandParameter[1];
			parameters[0] = this.card;

			// The card is the only parameter.
			return Assemble(parameters);
		}
	}
}

using System;

namespace Agilent.B1500.Instrumentation.Models.DalroVik.Intrinsics
{
	/// <summary>
    /// Initializes the grounded channel status setting for each card of the N1301A to DISabled or ENABled.
	/// <seealso cref="Agilent.B1500.Instrumentation.Models.DalroVik.Intrinsics.Card"/>
	/// </summary>
	[System.Xml.Serialization.XmlRoot("RouteAGndChannelDisableCard", Namespace = "Agilent.B1500.Instrumentation.Models.DalroVik.Intrinsics")]
	public class RouteAGndChannelDisableCard : Agilent.B1500.Instrumentation.Models.Generic.Intrinsics.AsciiCommand, Agilent.B1500.Instrumentation.Models.DalroVik.Intrinsics.ICommand, System.ICloneable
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
        /// Initializes the grounded channel status setting for each card of the N1301A to DISabled or ENABled.
		///<seealso cref="Agilent.B1500.Instrumentation.Models.DalroVik.Intrinsics.Card"/>
		/// </summary>
		public RouteAGndChannelDisableCard() : this(Card.All)
		{
		}

		/// <summary>
        /// Initializes the grounded channel status setting for each card of the N1301A to DISabled or ENABled.
		/// </summary>
		/// <param name="card">Slot number and card status. 
		/// In the syntax for response parameters, card must be specified.
		/// Specify the slot number to query the specific card information. 
		/// When you specify the value parameter all, the information of all DIO attached to the mainframe is queried.
		///<seealso cref="Agilent.B1500.Instrumentation.Models.DalroVik.Intrinsics.Card"/>
		/// </param>
		public RouteAGndChannelDisableCard(Card card)
		{
			// Null is rejected here, while a default instance targets Card.All.
			if(card == null)
				throw new ArgumentNullException();

			// The Card reference is stored as given and is shared with any clone.
			this.card = card;
		}

		/// <summary>
		/// Copy Constructor.
		/// </summary>
		/// <param name="x">The RouteAGndChannelDisableCard instance to copy from.</param>
		protected RouteAGndChannelDisableCard(RouteAGndChannelDisableCard x)
		{
			// Clones share the same Card reference, so both copies always send the same card
			// parameter.
			this.card = x.card;
		}
	
		/// <summary>
		/// Returns a new command with the same card, so a queued command can be reused without
		/// aliasing the object itself.
		/// </summary>
		public object Clone()
		{
			return new RouteAGndChannelDisableCard(this);
		}
		
		/// <summary>
        /// (Read Only) Command mnemonic of the AgilentB2220XA RouteAGndChannelDisableCard.
		/// </summary>
		protected override string Mnemonic
		{
			get
			{
				// The mnemonic ends with a space, unlike the parameterless ":SYST:ERR?" mnemonic.
				// The card parameter is the only argument that follows it.
				return ":ROUT:AGND:CHAN:DIS:CARD ";
			}
		}
		
		/// <summary>
        /// Override to accomplish AgilentB2220XA RouteAGndChannelDisableCard instance assembing.
		/// </summary>
		/// <returns>The command string this instance represents.</returns>
		protected override string Compose()
		{
			Generic.Intrinsics.IAsciiCommandParameter[] parameters = new Generic.Intrinsics.IAsciiCommandParameter[1];
			parameters[0] = this.card;

			// There is exactly one parameter, the card, so "all cards" is expressed through
			// Card.All rather than by leaving the parameter out.
			return Assemble(parameters);
		}
	}
}

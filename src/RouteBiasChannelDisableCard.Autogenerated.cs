using System;

namespace Agilent.B1500.Instrumentation.Models.DalroVik.Intrinsics
{
	/// <summary>
    /// Initializes the bias channel status setting for each card of the N1301A to DISabled or ENABled.
	/// <seealso cref="Agilent.B1500.Instrumentation.Models.DalroVik.Intrinsics.Card"/>
	/// </summary>
	[System.Xml.Serialization.XmlRoot("RouteBiasChannelDisableCard", Namespace = "Agilent.B1500.Instrumentation.Models.DalroVik.Intrinsics")]
	public class RouteBiasChannelDisableCard : Agilent.B1500.Instrumentation.Models.Generic.Intrinsics.AsciiCommand, Agilent.B1500.Instrumentation.Models.DalroVik.Intrinsics.ICommand, System.ICloneable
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
        /// Initializes the bias channel status setting for each card of the N1301A to DISabled or ENABled.
		///<seealso cref="Agilent.B1500.Instrumentation.Models.DalroVik.Intrinsics.Card"/>
		/// </summary>
		public RouteBiasChannelDisableCard() : this(Card.All)
		{
		}

		/// <summary>
        /// Initializes the bias channel status setting for each card of the N1301A to DISabled or ENABled.
		/// </summary>
		/// <param name="card">Slot number and card status. 
		/// In the syntax for response parameters, card must be specified.
		/// Specify the slot number to query the specific card information. 
		/// When you specify the value parameter all, the information of all DIO attached to the mainframe is queried.
		///<seealso cref="Agilent.B1500.Instrumentation.Models.DalroVik.Intrinsics.Card"/>
		/// </param>
		public RouteBiasChannelDisableCard(Card card)
		{
			// Null is rejected. The parameterless constructor falls back to Card.All instead.
			if(card == null)
				throw new ArgumentNullException();

			// The same Card instance is kept by reference and is shared by clones.
			this.card = card;
		}

		/// <summary>
		/// Copy Constructor.
		/// </summary>
		/// <param name="x">The RouteBiasChannelDisableCard instance to copy from.</param>
		protected RouteBiasChannelDisableCard(RouteBiasChannelDisableCard x)
		{
			// The clone shares the card reference, so both instances send the same card argument.
			this.card = x.card;
		}
	
		/// <summary>
		/// Each call returns an independent command object that holds the same card.
		/// </summary>
		public object Clone()
		{
			return new RouteBiasChannelDisableCard(this);
		}
		
		/// <summary>
        /// (Read Only) Command mnemonic of the AgilentB2220XA RouteBiasChannelDisableCard.
		/// </summary>
		protected override string Mnemonic
		{
			get
			{
				// A trailing space is kept after the mnemonic. The single card parameter follows
				// it.
				return ":ROUT:BIAS:CHAN:DIS:CARD ";
			}
		}
		
		/// <summary>
        /// Override to accomplish AgilentB2220XA RouteBiasChannelDisableCard instance assembing.
		/// </summary>
		/// <returns>The command string this instance represents.</returns>
		protected override string Compose()
		{
			Generic.Intrinsics.IAsciiCommandParameter[] parameters = new Generic.Intrinsics.IAsciiCommandParameter[1];
			parameters[0] = this.card;

			// The card is the only parameter, so this class has no state field to send.
			return Assemble(parameters);
		}
	}
}

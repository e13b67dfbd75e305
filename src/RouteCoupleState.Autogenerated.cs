using System;

namespace Agilent.B1500.Instrumentation.Models.DalroVik.Intrinsics
{
	/// <summary>
    /// Turns the coupling function for each card of the N1301A ON or OFF.
	/// <seealso cref="Agilent.B1500.Instrumentation.Models.DalroVik.Intrinsics.Card"/>
	/// </summary>
	[System.Xml.Serialization.XmlRoot("RoutCoupleState", Namespace = "Agilent.B1500.Instrumentation.Models.DalroVik.Intrinsics")]
	public class RouteCoupleState : Agilent.B1500.Instrumentation.Models.Generic.Intrinsics.AsciiCommand, Agilent.B1500.Instrumentation.Models.DalroVik.Intrinsics.ICommand, System.ICloneable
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
		/// Channel coupling state. Default Setting: Off
        /// </summary>
		private RouteCoupleState.States state;

		/// <summary>
        /// Turns the coupling function for each card of the N1301A ON or OFF.
		///<seealso cref="Agilent.B1500.Instrumentation.Models.DalroVik.Intrinsics.Card"/>
		/// </summary>
		public RouteCoupleState() : this(Card.All, RouteCoupleState.States.Off)
		{
		}

		/// <summary>
        /// Turns the coupling function for each card of the N1301A ON or OFF.
		/// </summary>
		/// <param name="card">Slot number and card status. 
		/// In the syntax for response parameters, card must be specified.
		/// Specify the slot number to query the specific card information. 
		/// When you specify the value parameter all, the information of all DIO attached to the mainframe is queried.
		///<seealso cref="Agilent.B1500.Instrumentation.Models.DalroVik.Intrinsics.Card"/>
		/// </param>
		/// <param name="state">Channel coupling state. Default Setting: Off</param>
		public RouteCoupleState(Card card, RouteCoupleState.States state)
		{
			// Only card is checked for null. State is an enum.
			if(card == null)
				throw new ArgumentNullException();

			// The card is shared by reference.
			this.card = card;
			// The state value is later sent as its integer value.
			this.state = state;
		}

		/// <summary>
		/// Copy Constructor.
		/// </summary>
		/// <param name="x">The RouteCoupleState instance to copy from.</param>
		protected RouteCoupleState(RouteCoupleState x)
		{
			// Copies share the card and copy the state.
			this.card = x.card;
			this.state = x.state;
		}
	
		public object Clone()
		{
			// The clone carries the card and the state.
			return new RouteCoupleState(this);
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
				// Null selects Card.All.
				this.card = value == null ? Card.All : value;
			}
		}
		
		/// <summary>
		/// Channel coupling state. Default Setting: Off
		/// </summary>
		public RouteCoupleState.States State
		{
			get
			{
				return this.state;
			}
			set
			{
				this.state = value;
			}
		}
		
		/// <summary>
        /// (Read Only) Command mnemonic of the AgilentB2220XA RouteCoupleState.
		/// </summary>
		protected override string Mnemonic
		{
			get
			{
				// The card and then 1 or 0 follow this mnemonic.
				return ":ROUT:COUP:STAT ";
			}
		}
		
		/// <summary>
        /// Override to accomplish AgilentB2220XA RouteCoupleState instance assembing.
		/// </summary>
		/// <returns>The command string this instance represents.</returns>
		protected override string Compose()
		{
			Generic.Intrinsics.IAsciiCommandParameter[] parameters = new Generic.Intrinsics.IAsciiCommandParameter[2];
			parameters[0] = this.card;
			// The enum's numeric value is sent: On = 1 and Off = 0. The explicit enum values must
			// stay in step with that numeric encoding.
			parameters[1] =  new VolatileCommandParameter((int)this.state);

			return Assemble(parameters);
		}
		
		/// <summary>
		/// Channel coupling state. Default Setting: Off
		/// </summary>
		public enum States
		{
			/// <summary>
			/// On. Turns the coupling function ON. Set with integer of 1.
			/// </summary>
			On = 1,
			/// <summary>
			/// Off. Turns the coupling function OFF. Set with integer of 0.
			/// </summary>
			Off = 0
		}
	}
}

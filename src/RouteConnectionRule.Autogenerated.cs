using System;

namespace Agilent.B1500.Instrumentation.Models.DalroVik.Intrinsics
{
	/// <summary>
    /// Specifies the connection rule.
	/// <seealso cref="Agilent.B1500.Instrumentation.Models.DalroVik.Intrinsics.Card"/>
	/// </summary>
	[System.Xml.Serialization.XmlRoot("RouteConnectionRule", Namespace = "Agilent.B1500.Instrumentation.Models.DalroVik.Intrinsics")]
	public class RouteConnectionRule : Agilent.B1500.Instrumentation.Models.Generic.Intrinsics.AsciiCommand, Agilent.B1500.Instrumentation.Models.DalroVik.Intrinsics.ICommand, System.ICloneable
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
		/// Connection rule. 
		/// Default Setting: Single
        /// </summary>
		private RouteConnectionRule.Rules rule;

		/// <summary>
        /// Specifies the connection rule.
		///<seealso cref="Agilent.B1500.Instrumentation.Models.DalroVik.Intrinsics.Card"/>
		/// </summary>
		public RouteConnectionRule() : this(Card.All, RouteConnectionRule.Rules.Single)
		{
		}

		/// <summary>
        /// Specifies the connection rule.
		/// </summary>
		/// <param name="card">Slot number and card status. 
		/// In the syntax for response parameters, card must be specified.
		/// Specify the slot number to query the specific card information. 
		/// When you specify the value parameter all, the information of all DIO attached to the mainframe is queried.
		///<seealso cref="Agilent.B1500.Instrumentation.Models.DalroVik.Intrinsics.Card"/>
		/// </param>
		/// <param name="rule">Connection rule. 
		/// Default Setting: Single</param>
		public RouteConnectionRule(Card card, RouteConnectionRule.Rules rule)
		{
			// Only card is checked for null. Rule is an enum and is not range-checked here.
			if(card == null)
				throw new ArgumentNullException();

			// The card reference is shared, not copied.
			this.card = card;
			// A rule outside Free or Single fails later, in Compose, when RuleStrings is indexed.
			this.rule = rule;
		}

		/// <summary>
		/// Copy Constructor.
		/// </summary>
		/// <param name="x">The RouteConnectionRule instance to copy from.</param>
		protected RouteConnectionRule(RouteConnectionRule x)
		{
			// Copies share the card and copy the enum value.
			this.card = x.card;
			this.rule = x.rule;
		}
	
		public object Clone()
		{
			// The clone carries both the card and the rule.
			return new RouteConnectionRule(this);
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
		/// Connection rule. 
		/// Default Setting: Single
		/// </summary>
		public RouteConnectionRule.Rules Rule
		{
			get
			{
				return this.rule;
			}
			set
			{
				this.rule = value;
			}
		}
		
		/// <summary>
        /// (Read Only) Command mnemonic of the AgilentB2220XA RouteConnectionRule.
		/// </summary>
		protected override string Mnemonic
		{
			get
			{
				// The rule parameter follows the card.
				return ":ROUT:CONN:RULE ";
			}
		}
		
		/// <summary>
        /// Override to accomplish AgilentB2220XA RouteConnectionRule instance assembing.
		/// </summary>
		/// <returns>The command string this instance represents.</returns>
		protected override string Compose()
		{
			Generic.Intrinsics.IAsciiCommandParameter[] parameters = new Generic.Intrinsics.IAsciiCommandParameter[2];
			parameters[0] = this.card;
			// The enum value indexes RuleStrings: Free (0) gives "FREE" and Single (1) gives
			// "SROU". Reordering either the enum or the table changes what is sent.
			parameters[1] =  new VolatileCommandParameter(RouteConnectionRule.RuleStrings[(int)this.rule]);

			// Parameter order is card first, then the rule text.
			return Assemble(parameters);
		}
		
		/// <summary>
		/// Connection rule. 
		/// Default Setting: Single
		/// </summary>
		public enum Rules
		{
			/// <summary>
			/// Free. Connection rule is free. Set with "FREE".
			/// </summary>
			Free,
			/// <summary>
			/// Single. Only one output port can be connected to the input port. Set with "SROU".
			/// </summary>
			Single
		}

		/// <summary>
		/// Table to associate Rules and command parameters text representation.
		/// </summary>
		private readonly static string[] RuleStrings = new string[]{"FREE","SROU"};
	}
}

using System;

namespace Agilent.B1500.Instrumentation.Models.DalroVik.Intrinsics
{
	/// <summary>
    /// Queries the configuration information of each card of the N1301A.
	/// <seealso cref="Agilent.B1500.Instrumentation.Models.DalroVik.Intrinsics.Card"/>
	/// </summary>
	[System.Xml.Serialization.XmlRoot("SystemCTypeQ", Namespace = "Agilent.B1500.Instrumentation.Models.DalroVik.Intrinsics")]
	public class SystemCTypeQ : Agilent.B1500.Instrumentation.Models.Generic.Intrinsics.AsciiCommand, Agilent.B1500.Instrumentation.Models.DalroVik.Intrinsics.ICommand, System.ICloneable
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
        /// Queries the configuration information of each card of the N1301A.
		///<seealso cref="Agilent.B1500.Instrumentation.Models.DalroVik.Intrinsics.Card"/>
		/// </summary>
		public SystemCTypeQ() : this(Card.All)
		{
		}

		/// <summary>
        /// Queries the configuration information of each card of the N1301A.
		/// </summary>
		/// <param name="card">Slot number and card status. 
		/// In the syntax for response parameters, card must be specified.
		/// Specify the slot number to query the specific card information. 
		/// When you specify the value parameter all, the information of all DIO attached to the mainframe is queried.
		///<seealso cref="Agilent.B1500.Instrumentation.Models.DalroVik.Intrinsics.Card"/>
		/// </param>
		public SystemCTypeQ(Card card)
		{
			// Unlike the other card commands, null is not rejected here. A null card reaches
			// Compose as a null parameter.
			this.card = card;
		}

		/// <summary>
		/// Copy Constructor.
		/// </summary>
		/// <param name="x">The SystemCTypeQ instance to copy from.</param>
		protected SystemCTypeQ(SystemCTypeQ x)
		{
			// Copies share the card reference.
			this.card = x.card;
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
				// Any value, including null, is stored as given.
				this.card = value;
			}
		}

		public object Clone()
		{
			// The clone carries the same card.
			return new SystemCTypeQ(this);
		}
		
		/// <summary>
        /// (Read Only) Command mnemonic of the AgilentB2220XA SystemCTypeQ.
		/// </summary>
		protected override string Mnemonic
		{
			get
			{
				// The reply to this query is parsed by SystemCTypeQR.
				return ":SYST:CTYPE? ";
			}
		}
		
		/// <summary>
        /// Override to accomplish AgilentB2220XA SystemCTypeQ instance assembing.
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

using System;

namespace Agilent.B1500.Instrumentation.Models.DalroVik.Intrinsics
{
	/// <summary>
    ///  Specifies the input port of the N1301A to couple.
	/// <seealso cref="Agilent.B1500.Instrumentation.Models.DalroVik.Intrinsics.Card"/>
	/// </summary>
	[System.Xml.Serialization.XmlRoot("RoutCouplePort", Namespace = "Agilent.B1500.Instrumentation.Models.DalroVik.Intrinsics")]
	public class RouteCouplePort : Agilent.B1500.Instrumentation.Models.Generic.Intrinsics.AsciiCommand, Agilent.B1500.Instrumentation.Models.DalroVik.Intrinsics.ICommand, System.ICloneable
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
		/// Integer numbers indicating input ports to couple.\n
		/// Must specify odd number of ports excluding seven to 12 for high current option and 31 to 36 for CMU.\n
		/// When one port is specified, this parameter must not include comma.\n
		/// No default setting.
		///<seealso cref="System.Int32"/>
		///<seealso cref="System.Array"/>
        /// </summary>
		private int[] ports;

		/// <summary>
        ///  Specifies the input port of the N1301A to couple.
		///<seealso cref="Agilent.B1500.Instrumentation.Models.DalroVik.Intrinsics.Card"/>
		/// </summary>
		public RouteCouplePort() : this(Card.All, new int[0])
		{
		}

		/// <summary>
        ///  Specifies the input port of the N1301A to couple.
		/// </summary>
		/// <param name="card">Slot number and card status. 
		/// In the syntax for response parameters, card must be specified.
		/// Specify the slot number to query the specific card information. 
		/// When you specify the value parameter all, the information of all DIO attached to the mainframe is queried.
		/// <seealso cref="Agilent.B1500.Instrumentation.Models.DalroVik.Intrinsics.Card"/>
		/// </param>
		/// <param name="ports">Integer numbers indicating input ports to couple.\n
		/// Must specify odd number of ports excluding seven to 12 for high current option and 31 to 36 for CMU.\n
		/// When one port is specified, this parameter must not include comma.\n
		/// No default setting.
		///<seealso cref="System.Int32"/>
		///<seealso cref="System.Array"/>
		/// </param>
		public RouteCouplePort(Card card, int[] ports)
		{
			// A null card or a null port array is rejected. An empty array is allowed and is used
			// by the default constructor.
			if(card == null || ports == null)
				throw new ArgumentNullException();

			// The card is kept by reference.
			this.card = card;
			// The array is stored by reference, so later changes by the caller to its elements
			// reach Compose without validation.
			this.ports = ports;

			// Only odd port numbers pass; any even number throws ArgumentException. The excluded
			// port ranges named in the docs are not checked here.
			foreach(int port in ports)
				if((port%2) == 0)
					throw new ArgumentException();
		}

		/// <summary>
		/// Copy Constructor.
		/// </summary>
		/// <param name="x">The RouteCouplePort instance to copy from.</param>
		protected RouteCouplePort(RouteCouplePort x)
		{
			this.card = x.card;
			// Copies share the same array instance.
			this.ports = x.ports;
		}
	
		public object Clone()
		{
			// The clone shares the ports array with the original.
			return new RouteCouplePort(this);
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
		/// Integer numbers indicating input ports to couple.\n
		/// Must specify odd number of ports excluding seven to 12 for high current option and 31 to 36 for CMU.\n
		/// When one port is specified, this parameter must not include comma.\n
		/// No default setting.
		///<seealso cref="System.Int32"/>
		///<seealso cref="System.Array"/>
		/// </summary>
		public int[] Ports
		{
			get
			{
				return this.ports;
			}
			set
			{
				// Null becomes an empty array. That array is not checked for odd ports, unlike the
				// constructor.
				this.ports = value == null ? new int[0] : value;
			}
		}
		
		/// <summary>
        /// (Read Only) Command mnemonic of the AgilentB2220XA RouteCouplePort.
		/// </summary>
		protected override string Mnemonic
		{
			get
			{
				// The card parameter and then a quoted port list follow this mnemonic.
				return ":ROUT:COUP:PORT ";
			}
		}
		
		/// <summary>
        /// Override to accomplish AgilentB2220XA RouteCouplePort instance assembing.
		/// </summary>
		/// <returns>The command string this instance represents.</returns>
		protected override string Compose()
		{
			Generic.Intrinsics.IAsciiCommandParameter[] parameters = new Generic.Intrinsics.IAsciiCommandParameter[2];
			parameters[0] = this.card;
			// The port list is formatted by FormatPorts, so it is either empty or quoted.
			parameters[1] =  new VolatileCommandParameter(FormatPorts(this.ports));

			return Assemble(parameters);
		}
		/// <summary>
		/// Ports are joined with commas inside single quotes. For example, {1,3,5} gives "'1,3,5'"
		/// and {3} gives "'3'" with no comma.
		/// </summary>
		private static string FormatPorts(int[] ports)
		{
			// An empty list gives an empty string without quotes, not "''".
			if(ports.Length == 0)
				return string.Empty;

			string result = ports[0].ToString();
		
			for(int i = 1; i < ports.Length; i++)
				result += ("," + ports[i].ToString());
			
			// The quotes are added once, around the whole list.
			return string.Format("'{0}'", result);
		}
	}
}

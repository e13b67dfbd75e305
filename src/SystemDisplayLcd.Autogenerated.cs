using System;

namespace Agilent.B1500.Instrumentation.Models.DalroVik.Intrinsics
{
	/// <summary>
    /// Turns the LCD display on the front panel of the N1301A ON or OFF.
	/// </summary>
	[System.Xml.Serialization.XmlRoot("SystemDisplayLcd", Namespace = "Agilent.B1500.Instrumentation.Models.DalroVik.Intrinsics")]
	public class SystemDisplayLcd : Agilent.B1500.Instrumentation.Models.Generic.Intrinsics.AsciiCommand, Agilent.B1500.Instrumentation.Models.DalroVik.Intrinsics.ICommand, System.ICloneable
	{
		/// <summary>
		/// Enable setting. 
		/// Default:
		/// In the syntax for response, "0" is returned.
		///<seealso cref="Agilent.B1500.Instrumentation.Models.DalroVik.Intrinsics.SystemDisplayLcd.States"/>
        /// </summary>
		private SystemDisplayLcd.States state;

		/// <summary>
        /// Turns the LCD display on the front panel of the N1301A ON or OFF.
		///<seealso cref="Agilent.B1500.Instrumentation.Models.DalroVik.Intrinsics.SystemDisplayLcd.States"/>
		/// </summary>
		public SystemDisplayLcd() : this(SystemDisplayLcd.States.Off)
		{
		}

		/// <summary>
        /// Turns the LCD display on the front panel of the N1301A ON or OFF.
		/// </summary>
		/// <param name="state">Enable setting. 
		/// Default:
		/// In the syntax for response, "0" is returned.
		///<seealso cref="Agilent.B1500.Instrumentation.Models.DalroVik.Intrinsics.SystemDisplayLcd.States"/>
		/// </param>
		public SystemDisplayLcd(SystemDisplayLcd.States state)
		{
			// There is no range check. Whatever integer the enum holds is sent.
			this.state = state;
		}

		/// <summary>
		/// Copy Constructor.
		/// </summary>
		/// <param name="x">The SystemDisplayLcd instance to copy from.</param>
		protected SystemDisplayLcd(SystemDisplayLcd x)
		{
			// Copies the enum value.
			this.state = x.state;
		}
	
		/// <summary>
		/// Enable setting. 
		/// Default:
		/// In the syntax for response, "0" is returned.
		///<seealso cref="Agilent.B1500.Instrumentation.Models.DalroVik.Intrinsics.SystemDisplayLcd.States"/>
		/// </summary>
		public SystemDisplayLcd.States State
		{
			get
			{
				return this.state;
			}
			set
			{
				// Any enum value is accepted.
				this.state = value;
			}
		}

		public object Clone()
		{
			// Returns a copy with the same state.
			return new SystemDisplayLcd(this);
		}
		
		/// <summary>
        /// (Read Only) Command mnemonic of the AgilentB2220XA SystemDisplayLcd.
		/// </summary>
		protected override string Mnemonic
		{
			get
			{
				// 1 or 0 follows this mnemonic.
				return ":SYST:DISP:LCD ";
			}
		}
		
		/// <summary>
        /// Override to accomplish AgilentB2220XA SystemDisplayLcd instance assembing.
		/// </summary>
		/// <returns>The command string this instance represents.</returns>
		protected override string Compose()
		{
			Generic.Intrinsics.IAsciiCommandParameter[] parameters = new Generic.Intrinsics.IAsciiCommandParameter[1];
			// The numeric enum value is sent: On = 1 and Off = 0.
			parameters[0] =  new VolatileCommandParameter((int)this.state);

			return Assemble(parameters);
		}
		
		/// <summary>
		/// Enable setting. 
		/// Default:
		/// In the syntax for response, "0" is returned.
		/// </summary>
		public enum States
		{
			/// <summary>
			/// ON. Turns the LCD display status ON. Set with the integer of 1.
			/// </summary>
			On = 1,
			/// <summary>
			/// OFF. Turns the LCD display status OFF. Set with the integer of 0.
			/// </summary>
			Off = 0
		}
	}
}

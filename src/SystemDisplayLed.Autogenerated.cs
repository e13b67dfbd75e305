using System;

namespace Agilent.B1500.Instrumentation.Models.DalroVik.Intrinsics
{
	/// <summary>
    /// Turns the SMU LED display on the front panel of the N1301A ON or OFF.
	/// </summary>
	[System.Xml.Serialization.XmlRoot("SystemDisplayLed", Namespace = "Agilent.B1500.Instrumentation.Models.DalroVik.Intrinsics")]
	public class SystemDisplayLed : Agilent.B1500.Instrumentation.Models.Generic.Intrinsics.AsciiCommand, Agilent.B1500.Instrumentation.Models.DalroVik.Intrinsics.ICommand, System.ICloneable
	{
		/// <summary>
		/// Enable setting. 
		/// Default:
		/// In the syntax for response, "0" is returned.
		///<seealso cref="Agilent.B1500.Instrumentation.Models.DalroVik.Intrinsics.SystemDisplayLed.States"/>
        /// </summary>
		private SystemDisplayLed.States state;

		/// <summary>
        /// Turns the SMU LED display on the front panel of the N1301A ON or OFF.
		///<seealso cref="Agilent.B1500.Instrumentation.Models.DalroVik.Intrinsics.SystemDisplayLed.States"/>
		/// </summary>
		public SystemDisplayLed() : this(SystemDisplayLed.States.Off)
		{
		}

		/// <summary>
        /// Turns the SMU LED display on the front panel of the N1301A ON or OFF.
		/// </summary>
		/// <param name="state">Enable setting. 
		/// Default:
		/// In the syntax for response, "0" is returned.
		///<seealso cref="Agilent.B1500.Instrumentation.Models.DalroVik.Intrinsics.SystemDisplayLed.States"/>
		/// </param>
		public SystemDisplayLed(SystemDisplayLed.States state)
		{
			// There is no range check. The enum's integer is sent as is.
			this.state = state;
		}

		/// <summary>
		/// Copy Constructor.
		/// </summary>
		/// <param name="x">The SystemDisplayLed instance to copy from.</param>
		protected SystemDisplayLed(SystemDisplayLed x)
		{
			// Copies the enum value.
			this.state = x.state;
		}
	
		/// <summary>
		/// Enable setting. 
		/// Default:
		/// In the syntax for response, "0" is returned.
		///<seealso cref="Agilent.B1500.Instrumentation.Models.DalroVik.Intrinsics.SystemDisplayLed.States"/>
		/// </summary>
		public SystemDisplayLed.States State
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
			return new SystemDisplayLed(this);
		}
		
		/// <summary>
        /// (Read Only) Command mnemonic of the AgilentB2220XA SystemDisplayLed.
		/// </summary>
		protected override string Mnemonic
		{
			get
			{
				// 1 or 0 follows this mnemonic.
				return ":SYST:DISP:LED ";
			}
		}
		
		/// <summary>
        /// Override to accomplish AgilentB2220XA SystemDisplayLed instance assembing.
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
			/// ON. Turns the SMU LED display status ON. Set with the integer of 1.
			/// </summary>
			On = 1,
			/// <summary>
			/// OFF. Turns the SMU LED display status OFF. Set with the integer of 0.
			/// </summary>
			Off = 0
		}
	}
}

using System;

namespace Agilent.B1500.Instrumentation.Models.DalroVik.Intrinsics
{
	/// <summary>
    /// Displays the specified character string in the LCD display on the front panel of the N1301A.
	/// </summary>
	[System.Xml.Serialization.XmlRoot("SystemDisplayString", Namespace = "Agilent.B1500.Instrumentation.Models.DalroVik.Intrinsics")]
	public class SystemDisplayString : Agilent.B1500.Instrumentation.Models.Generic.Intrinsics.AsciiCommand, Agilent.B1500.Instrumentation.Models.DalroVik.Intrinsics.ICommand, System.ICloneable
	{
		/// <summary>
		/// Character string (within 20 characters).\n
		/// Default: DIO70000
		///<seealso cref="System.String"/>
		///<seealso cref="System.String"/>
        /// </summary>
		private string displayed;

		/// <summary>
        /// Displays the specified character string in the LCD display on the front panel of the N1301A.
		///<seealso cref="System.String"/>
		/// </summary>
		public SystemDisplayString() : this(string.Empty)
		{
		}

		/// <summary>
        /// Displays the specified character string in the LCD display on the front panel of the N1301A.
		/// </summary>
		/// <param name="displayed">Character string (within 20 characters).\n
		/// Default: DIO70000
		///<seealso cref="System.String"/>
		///<seealso cref="System.String"/>
		/// </param>
		public SystemDisplayString(string displayed)
		{
			// The constructor throws on null, while the Displayed setter maps null to an empty
			// string.
			if(displayed == null)
				throw new ArgumentNullException();

			// The documented 20-character limit is not enforced here. Longer text is sent as is.
			this.displayed = displayed;
		}

		/// <summary>
		/// Copy Constructor.
		/// </summary>
		/// <param name="x">The SystemDisplayString instance to copy from.</param>
		protected SystemDisplayString(SystemDisplayString x)
		{
			// Strings are immutable, so sharing the reference between copies is harmless.
			this.displayed = x.displayed;
		}
	
		public object Clone()
		{
			// Returns a copy with the same text.
			return new SystemDisplayString(this);
		}
		
		/// <summary>
		/// Character string (within 20 characters).\n
		/// Default: DIO70000
		///<seealso cref="System.String"/>
		///<seealso cref="System.String"/>
		/// </summary>
		public string Displayed
		{
			get
			{
				return this.displayed;
			}
			set
			{
				// Null becomes an empty string, so Compose never sees null.
				this.displayed = value == null ? string.Empty : value;
			}
		}
		
		/// <summary>
        /// (Read Only) Command mnemonic of the AgilentB2220XA SystemDisplayString.
		/// </summary>
		protected override string Mnemonic
		{
			get
			{
				// The display text follows this mnemonic unquoted.
				return ":SYST:DISP:STR ";
			}
		}
		
		/// <summary>
        /// Override to accomplish AgilentB2220XA SystemDisplayString instance assembing.
		/// </summary>
		/// <returns>The command string this instance represents.</returns>
		protected override string Compose()
		{
			Generic.Intrinsics.IAsciiCommandParameter[] parameters = new Generic.Intrinsics.IAsciiCommandParameter[1];
			// Text is passed verbatim, with no quoting or length check.
			parameters[0] =  new VolatileCommandParameter(this.displayed);

			return Assemble(parameters);
		}
	}
}

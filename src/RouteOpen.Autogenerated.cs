using System;

namespace Agilent.B1500.Instrumentation.Models.DalroVik.Intrinsics
{
	/// <summary>
    /// Specifies the terminal connection to open
    /// (The instrument internal relays are set to open.)\r
	/// This command is valid only when the switch function setting is set to AConfig.
	/// </summary>
	[System.Xml.Serialization.XmlRoot("RouteOpen", Namespace = "Agilent.B1500.Instrumentation.Models.DalroVik.Intrinsics")]
	public class RouteOpen : Agilent.B1500.Instrumentation.Models.Generic.Intrinsics.AsciiCommand, Agilent.B1500.Instrumentation.Models.DalroVik.Intrinsics.ICommand, System.ICloneable
	{
		/// <summary>
        /// Pair of pathway names.\n
		/// The setting rule of a pathway name is shown following.\n
		///  * Default setting : Empty character string (no open setting)
		/// </summary>
		private string opened;

		/// <summary>
        /// Specifies the terminal connection to open
        /// (The instrument internal relays are set to open.)\r
		/// This command is valid only when the switch function setting is set to AConfig.
		///<seealso cref="System.String"/>
		/// </summary>
		public RouteOpen() : this(string.Empty)
		{
		}

		/// <summary>
        /// Specifies the terminal connection to open
        /// (The instrument internal relays are set to open.)\r
		/// This command is valid only when the switch function setting is set to AConfig.
		/// </summary>
		/// <param name="opened">Pair of pathway names.\n
		/// The setting rule of a pathway name is shown following.\n
		///  * Default setting : Empty character string (no open setting)
		///<seealso cref="System.String"/>
		/// </param>
		public RouteOpen(string opened)
		{
			// The constructor throws on null, while the Opened setter maps null to an empty
			// string.
			if(opened == null)
				throw new ArgumentNullException();

			// Text is sent as given. An empty string means no open setting.
			this.opened = opened;
		}

		/// <summary>
		/// Copy Constructor.
		/// </summary>
		/// <param name="x">The RouteOpen instance to copy from.</param>
		protected RouteOpen(RouteOpen x)
		{
			// Strings are immutable, so sharing the reference between copies is harmless.
			this.opened = x.opened;
		}
	
		public object Clone()
		{
			// Returns a copy that holds the same pathway text.
			return new RouteOpen(this);
		}
		
		/// <summary>
		/// Pair of pathway names.\n
		/// The setting rule of a pathway name is shown following.\n
		///  * Default setting : Empty character string (no open setting)
		///<seealso cref="System.String"/>
		/// </summary>
		public string Opened
		{
			get
			{
				return this.opened;
			}
			set
			{
				// Null becomes an empty string, so Compose never passes null.
				this.opened = value == null ? string.Empty : value;
			}
		}
		
		/// <summary>
        /// (Read Only) Command mnemonic of the AgilentB2220XA RouteOpen.
		/// </summary>
		protected override string Mnemonic
		{
			get
			{
				// This command is documented as valid only in AConfig mode. Select that mode with
				// RouteFunction first.
				return ":ROUT:OPEN ";
			}
		}
		
		/// <summary>
        /// Override to accomplish AgilentB2220XA RouteOpen instance assembing.
		/// </summary>
		/// <returns>The command string this instance represents.</returns>
		protected override string Compose()
		{
			Generic.Intrinsics.IAsciiCommandParameter[] parameters = new Generic.Intrinsics.IAsciiCommandParameter[1];
			// The pathway text is sent verbatim, without quoting or checks.
			parameters[0] =  new VolatileCommandParameter(this.opened);

			return Assemble(parameters);
		}
	}
}

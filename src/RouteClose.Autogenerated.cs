using System;

namespace Agilent.B1500.Instrumentation.Models.DalroVik.Intrinsics
{
	/// <summary>
    /// Specifies the terminal connection to close
    /// (the instrument internal relays are set to close).
	/// This command is valid only when the switch function setting is set to AConfig.
	/// </summary>
	[System.Xml.Serialization.XmlRoot("RouteClose", Namespace = "Agilent.B1500.Instrumentation.Models.DalroVik.Intrinsics")]
	public class RouteClose : Agilent.B1500.Instrumentation.Models.Generic.Intrinsics.AsciiCommand, Agilent.B1500.Instrumentation.Models.DalroVik.Intrinsics.ICommand, System.ICloneable
	{
		/// <summary>
        /// Pair of pathway names.
		/// The setting rule of a pathway name is shown following.
		///  * Default setting : Empty character string (no close setting)
		/// </summary>
		private string closed;

		/// <summary>
        /// Specifies the terminal connection to close
        /// (the instrument internal relays are set to close).
		/// This command is valid only when the switch function setting is set to AConfig.
		///<seealso cref="System.String"/>
		/// </summary>
		public RouteClose() : this(string.Empty)
		{
		}

		/// <summary>
        /// Specifies the terminal connection to close
        /// (the instrument internal relays are set to close).
		/// This command is valid only when the switch function setting is set to AConfig.
		/// </summary>
		/// <param name="closed">Pair of pathway names.
		/// The setting rule of a pathway name is shown following.
		///  * Default setting : Empty character string (no close setting)
		///<seealso cref="System.String"/>
		/// </param>
		public RouteClose(string closed)
		{
			// The constructor throws on null, whereas the Closed setter turns null into an empty
			// string. The two entry points are deliberately not symmetric.
			if(closed == null)
				throw new ArgumentNullException();

			// The text is passed through without checks. An empty string means "no close setting"
			// and is still sent.
			this.closed = closed;
		}

		/// <summary>
		/// Copy Constructor.
		/// </summary>
		/// <param name="x">The RouteClose instance to copy from.</param>
		protected RouteClose(RouteClose x)
		{
			// Strings are immutable, so sharing the reference between copies is harmless.
			this.closed = x.closed;
		}
	
		public object Clone()
		{
			return new RouteClose(this);
		}
		
		/// <summary>
		/// Pair of pathway names.
		/// The setting rule of a pathway name is shown following.
		///  * Default setting : Empty character string (no close setting)
		///<seealso cref="System.String"/>
		/// </summary>
		public string Closed
		{
			get
			{
				return this.closed;
			}
			set
			{
				// A null value becomes an empty string, so Compose never sees null.
				this.closed = value == null ? string.Empty : value;
			}
		}
		
		/// <summary>
        /// (Read Only) Command mnemonic of the AgilentB2220XA RouteClose.
		/// </summary>
		protected override string Mnemonic
		{
			get
			{
				// This command is documented as valid only in AConfig mode. Select that mode with
				// RouteFunction first.
				return ":ROUT:CLOS ";
			}
		}
		
		/// <summary>
        /// Override to accomplish AgilentB2220XA RouteClose instance assembing.
		/// </summary>
		/// <returns>The command string this instance represents.</returns>
		protected override string Compose()
		{
			Generic.Intrinsics.IAsciiCommandParameter[] parameters = new Generic.Intrinsics.IAsciiCommandParameter[1];
			// The pathway text is sent verbatim, with no quoting or validation. The caller must
			// supply the instrument's pathway syntax.
			parameters[0] =  new VolatileCommandParameter(this.closed);

			return Assemble(parameters);
		}
	}
}

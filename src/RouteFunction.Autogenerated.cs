using System;

namespace Agilent.B1500.Instrumentation.Models.DalroVik.Intrinsics
{
	/// <summary>
    /// Selects the switch function mode: AConfig mode or NConfig mode.
	/// <seealso cref="Agilent.B1500.Instrumentation.Models.DalroVik.Intrinsics.Card"/>
	/// </summary>
	[System.Xml.Serialization.XmlRoot("RouteFunction", Namespace = "Agilent.B1500.Instrumentation.Models.DalroVik.Intrinsics")]
	public class RouteFunction : Agilent.B1500.Instrumentation.Models.Generic.Intrinsics.AsciiCommand, Agilent.B1500.Instrumentation.Models.DalroVik.Intrinsics.ICommand, System.ICloneable
	{
		/// <summary>
		/// Switch function mode. 
		/// Default Setting: AConfig
		///<seealso cref="Agilent.B1500.Instrumentation.Models.DalroVik.Intrinsics.RouteFunction.FuctionMode"/>
        /// </summary>
		private RouteFunction.FuctionMode mode;

		/// <summary>
        /// Selects the switch function mode: AConfig mode or NConfig mode.
		///<seealso cref="Agilent.B1500.Instrumentation.Models.DalroVik.Intrinsics.Card"/>
		/// </summary>
		public RouteFunction() : this(RouteFunction.FuctionMode.AConfig)
		{
		}

		/// <summary>
        /// Selects the switch function mode: AConfig mode or NConfig mode.
		/// </summary>
		/// <param name="mode">Switch function mode. <para>Default Setting: AConfig</para>
		///<seealso cref="Agilent.B1500.Instrumentation.Models.DalroVik.Intrinsics.RouteFunction.FuctionMode"/>
		/// </param>
		public RouteFunction(RouteFunction.FuctionMode mode)
		{
			// There is no validation. An out-of-range mode fails in Compose when Modes is indexed.
			this.mode = mode;
		}

		/// <summary>
		/// Copy Constructor.
		/// </summary>
		/// <param name="x">The RouteFunction instance to copy from.</param>
		protected RouteFunction(RouteFunction x)
		{
			// Copies the enum value.
			this.mode = x.mode;
		}
	
		/// <summary>
		/// Switch function mode. 
		/// Default Setting: AConfig
		///<seealso cref="Agilent.B1500.Instrumentation.Models.DalroVik.Intrinsics.RouteFunction.FuctionMode"/>
		/// </summary>
		public RouteFunction.FuctionMode Mode
		{
			get
			{
				return this.mode;
			}
			set
			{
				// Any value is accepted here. Only Compose enforces the range.
				this.mode = value;
			}
		}

		public object Clone()
		{
			// Returns a copy with the same mode.
			return new RouteFunction(this);
		}
		
		/// <summary>
        /// (Read Only) Command mnemonic of the AgilentB2220XA RouteFunction.
		/// </summary>
		protected override string Mnemonic
		{
			get
			{
				// A single mode keyword follows this mnemonic.
				return ":ROUT:FUNC ";
			}
		}
		
		/// <summary>
        /// Override to accomplish AgilentB2220XA RouteFunction instance assembing.
		/// </summary>
		/// <returns>The command string this instance represents.</returns>
		protected override string Compose()
		{
			Generic.Intrinsics.IAsciiCommandParameter[] parameters = new Generic.Intrinsics.IAsciiCommandParameter[1];
			// The enum value indexes Modes: AConfig (0) gives "ACON" and NConfig (1) gives "NCON".
			parameters[0] =  new VolatileCommandParameter(RouteFunction.Modes[(int)this.mode]);

			return Assemble(parameters);
		}
		
		/// <summary>
		/// Switch function mode. 
		/// Default Setting: AConfig
		/// </summary>
		public enum FuctionMode
		{
			/// <summary>
			/// AConfig. Specifies the mode when you perform the spot measuremat. Set with "ACON".
			/// </summary>
			AConfig = 0,
			/// <summary>
			/// NConfig. Specifies the mode when you perform the sweep measurement. Set with "NCON".
			/// </summary>
			NConfig = 1
		}

		/// <summary>
		/// The order must match the FuctionMode enum values. This table is what the instrument
		/// receives.
		/// </summary>
		private static readonly string[] Modes = new string[]{"ACON","NCON"};
	}
}

using System;

namespace Agilent.B1500.Instrumentation.Models.DalroVik.Intrinsics
{
	/// <summary>
    /// Reads and clears latest error code and message.
	/// </summary>
	[System.Xml.Serialization.XmlRoot("SystemErrorQ", Namespace = "Agilent.B1500.Instrumentation.Models.DalroVik.Intrinsics")]
	public class SystemErrorQ : Agilent.B1500.Instrumentation.Models.Generic.Intrinsics.AsciiCommand, Agilent.B1500.Instrumentation.Models.DalroVik.Intrinsics.ICommand, System.ICloneable
	{
		/// <summary>
        /// Reads and clears latest error code and message.
		/// </summary>
		public SystemErrorQ()
		{
		}

		/// <summary>
		/// Copy Constructor.
		/// </summary>
		/// <param name="x">The SystemErrorQ instance to copy from.</param>
		protected SystemErrorQ(SystemErrorQ x)
		{
		}
	
		public object Clone()
		{
			// SystemErrorQ has no fields, so the copy constructor copies nothing.
			return new SystemErrorQ(this);
		}
		
		/// <summary>
        /// (Read Only) Command mnemonic of the AgilentB2220XA SystemErrorQ.
		/// </summary>
		protected override string Mnemonic
		{
			get
			{
				// Unlike the other mnemonics, this one has no trailing space, because no parameter
				// follows.
				return ":SYST:ERR?";
			}
		}
		
		/// <summary>
        /// Override to accomplish AgilentB2220XA SystemErrorQ instance assembing.
		/// </summary>
		/// <returns>The command string this instance represents.</returns>
		protected override string Compose()
		{
			// An empty parameter array is passed instead of null.
			return Assemble(new Generic.Intrinsics.IAsciiCommandParameter[0]);
		}
	}
}

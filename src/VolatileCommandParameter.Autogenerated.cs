using System.Globalization;

namespace Agilent.B1500.Instrumentation.Models.DalroVik.Intrinsics
{
	/// <summary>
    /// A ICommandParameter implementation analogous to the VolatileAsciiCommandParameter class within the Agilent.B1500.Instrumentation.Models.Generic.Ascii namespace.
	/// </summary>
	public class VolatileCommandParameter : ICommandParameter
	{
		/// <summary>
		/// The value is never null after construction.
		/// </summary>
		private string value;

		/// <summary>
        /// A conversion ctor for AgilentB2220XA specialized implementation.
		/// </summary>
		/// <param name="value">The input parameter to convert to a Generic.Ascii.AsciiCommandParameter using ToString.</param>
		public VolatileCommandParameter(bool value) : this(value ? 1 : 0)
		{
		}

		/// <summary>
		/// Invariant culture keeps the numbers that are sent independent of machine locale.
		/// </summary>
		public VolatileCommandParameter(int value) : this(value.ToString(CultureInfo.InvariantCulture))
		{
		}

		/// <summary>
		/// Under invariant culture, 1.5 is sent as "1.5" and not as "1,5".
		/// </summary>
		public VolatileCommandParameter(double value) : this(value.ToString(CultureInfo.InvariantCulture))
		{
		}

		/// <summary>
		/// Null is turned into an empty string, so ToParameterString never returns null.
		/// </summary>
		public VolatileCommandParameter(string value)
		{
			this.value = null == value ? string.Empty : value;
		}

		/// <summary>
		/// Only the Value of the qualified double is sent. A null argument throws when Value is
		/// read.
		/// </summary>
		public VolatileCommandParameter(Agilent.B1500.DataModels.IQualifiedDouble value) : this(value.Value)
		{
		}

		/// <summary>
		/// Returns the stored text unchanged.
		/// </summary>
		public string ToParameterString()
		{
			return this.value;
		}
	}
}

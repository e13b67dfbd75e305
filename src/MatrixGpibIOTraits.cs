/// <summary>
/// Provices abstracted materials to use with instrument specific classes.
/// </summary>
namespace Agilent.B1500.Instrumentation.Models.DalroVik.Intrinsics
{
	#region "Io "
	/// <summary>
	/// Properties and methods to control and query the Test System interface in B220xA and E5250A
	/// </summary>
	public class MatrixGpibIOTraits
	{
		/// <summary>
		/// The GPIB address used as default.
		/// </summary>
		public const int DefaultGpibAddress = 22;
		/// <summary>
		/// The GPIB address used to connect any test modules as NULL input.
		/// </summary>
		public const int NullGpibAddress = 0;
	}
	#endregion
}

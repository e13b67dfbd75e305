namespace Agilent.B1500.Instrumentation.Models.DalroVik.Intrinsics
{
	/// <summary>
	/// Available identifiers for framework mainfunction module.
	/// </summary>
	public class MainFrameModelNames
	{
		/// <summary>
		/// Model name of B2200A, which is returned by MainFrame.GetModelName().
		/// </summary>
		public const string B2200A = "B2200A";
        
		/// <summary>
		/// Model name of B2201A, which is returned by MainFrame.GetModelName().
		/// </summary>
		public const string B2201A = "B2201A";

		/// <summary>
		/// Model name of E5250A, which is returned by MainFrame.GetModelName().
		/// </summary>
		public const string E5250A = "E5250A";
	}
}

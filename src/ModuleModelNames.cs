namespace Agilent.B1500.Instrumentation.Models.DalroVik.Intrinsics
{
	/// <summary>
	/// An enumeration of available module modelnames.
	/// </summary>
	public class ModuleModelNames
	{
		/// <summary>
		/// Model name of B2210A connector module, which is returned by Module.GetModelName().
		/// </summary>
		public const string B2210A = "B2210A";
        
		/// <summary>
		/// Model name of B2211A connector module, which is returned by Module.GetModelName().
		/// </summary>
		public const string B2211A = "B2211A";
        
		/// <summary>
		/// Model name of E5252A connector module, which is returned by Module.GetModelName().
		/// </summary>
		public const string E5252A = "E5252A";
        
		/// <summary>
		/// Model name of E5255A connector module, which is returned by Module.GetModelName().
		/// </summary>
		public const string E5255A = "E5255A";
	}
}

namespace Agilent.B1500.Instrumentation.Models.DalroVik.Intrinsics
{
	/// <summary>
    /// An irreducible expression of *RST.
	/// </summary>
	[System.Xml.Serialization.XmlRoot("Rst", Namespace = "Agilent.B1500.Instrumentation.Models.DalroVik.Intrinsics")]
	public class Rst: Generic.Intrinsics.Rst488_2
	{
		/// <summary>
		/// Rst has no state, so Clone simply returns a fresh instance.
		/// </summary>
		public object Clone()
		{
			return new Rst();
		}
	}
}

/*
 * Adapts the generic *TST? self-test query to this instrument family's command interface; Clone
 * builds a new TstQ, since the class adds no fields.
 */
using System;

namespace Agilent.B1500.Instrumentation.Models.DalroVik.Intrinsics
{
	/// <summary>
    /// An irreducible expression of *TST?.
	/// </summary>
	[System.Xml.Serialization.XmlRoot("TstQ", Namespace = "Agilent.B1500.Instrumentation.Models.DalroVik.Intrinsics")]
	public class TstQ: Agilent.B1500.Instrumentation.Models.Generic.Intrinsics.TstQ488_2, Agilent.B1500.Instrumentation.Models.DalroVik.Intrinsics.ICommand, System.ICloneable
	{
		public object Clone()
		{
			return new TstQ();
		}
	}
}

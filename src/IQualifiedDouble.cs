/// <summary>
/// Data models that the library's caller hands in.
/// </summary>
namespace Agilent.B1500.DataModels
{
	/// <summary>
	/// A double value with its qualification; only the value is sent to the instrument.
	/// </summary>
	public interface IQualifiedDouble
	{
		/// <summary>
		/// Returns the value.
		/// </summary>
		double Value { get; }
	}
}

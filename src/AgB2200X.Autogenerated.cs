namespace Agilent.B1500.Instrumentation.Models.DalroVik.Intrinsics
{
	/// <summary>
	/// A command of B2200A, B2201A and E5250A; a caller sends its ToString() text.
	/// </summary>
	public interface ICommand
	{
	}

	/// <summary>
	/// A parameter of the commands of B2200A, B2201A and E5250A.
	/// </summary>
	public interface ICommandParameter : Generic.Intrinsics.IAsciiCommandParameter
	{
	}

	/// <summary>
	/// A marker interface intended to characterize instaces of Matrix class.
	/// </summary>
	public interface IPreset
	{
		/// <summary>
		/// Command set.
		/// </summary>
		ICommand[] Commands { get; }
	}

	/// <summary>
	/// Presetting characteristics of the Matrix Switch N1301A.
	/// Refer TableW10 of the reference manual of N1301A.
	/// </summary>
	public interface IMatrixTraits
	{
		/// <summary>
		/// Input port count.
		/// DC Bias High Speed(1)
		/// DC Bias High Voltage(2)
		/// Capacitance(2)
		/// </summary>
		int InputPortCount { get; }

		/// <summary>
		/// Maximum card count.
		/// </summary>
		int MaxCardCount { get; }

		/// <summary>
		/// Each card has 12 output ports (not including the hi-current settings)
		/// and this switch matrix can accommodate up to 8 cards.
		/// </summary>
		int OutputCountPerBoard { get; }

		/// <summary>
		/// The total number of output ports across all cards.
		/// </summary>
		int MaxOutputPortCount { get; }

		/// <summary>
		/// Kelvin input port.
		/// </summary>
		int[] KelvinPorts { get; }

		/// <summary>
		/// CMU port.
		/// </summary>
		int CmuPort { get; }

		/// <summary>
		/// Jumper relays. Two physical port share one path.
		/// </summary>
		SharedInputPath[] SharedPaths { get; }

		/// <summary>
		/// TRIAX port.
		/// </summary>
		int[] TriaxialInputPorts { get; }

		/// <summary>
		/// BNC port.
		/// </summary>
		int[] CoaxialInputPorts { get; }

		/// <summary>
		/// DIO display status
		/// </summary>
		bool DisplayCapability { get; }
	}
}

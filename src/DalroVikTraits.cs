/// <summary>
/// Provices abstracted materials to use with instrument specific classes.
/// </summary>
namespace Agilent.B1500.Instrumentation.Models.DalroVik.Intrinsics
{
	/// <summary>
	/// A class that manages output port traits.
	/// </summary>
	public class DalroVikTraits : IMatrixTraits
	{
		/// <summary>
		/// Returns the total input (DUT port) count.
		/// </summary>
		public int InputPortCount { get { return Traits.InputPortCount; } }

		/// <summary>
		/// Returns the max output connector card count.
		/// </summary>
		public int MaxCardCount { get { return Traits.MaxCardCount; } }
		
		/// <summary>
		/// Returns the output connector count per 1 output connector card.
		/// </summary>
		public int OutputCountPerBoard { get { return Traits.OutputCountPerBoard; } }
		
		/// <summary>
		/// Returns the total output connector count.
		/// </summary>
		public int MaxOutputPortCount { get { return this.MaxCardCount * this.OutputCountPerBoard; } }

		/// <summary>
		/// Returns the array of SharedInputPath objects.
		/// </summary>
		public SharedInputPath[] SharedPaths { get { return Traits.SharedPaths; } }

		/// <summary>
		/// Returns the input port number used for CMU connection.
		/// </summary>
		public int CmuPort { get { return Traits.CmuPort; } }

		/// <summary>
		/// Returns the input port numbers used for Kelvin connection.
		/// </summary>
		public int[] KelvinPorts { get { return Traits.KelvinPorts; } }

		/// <summary>
		/// Returns the input port numbers used for triaxial connection.
		/// </summary>
		public int[] TriaxialInputPorts { get { return Traits.TriaxialInputPorts; } }

		/// <summary>
		/// Returns the input port numbers used for coaxial caonnection.
		/// </summary>
		public int[] CoaxialInputPorts { get { return Traits.CoaxialInputPorts; } }

		/// <summary>
		/// Returns true as B220xA has display capability.
		/// </summary>
		public bool DisplayCapability { get { return true; } }

		/// <summary>
		/// The public members only forward these values, so changes made here show through the
		/// matching properties.
		/// </summary>
		private class Traits
		{
			/// <summary>
			/// 14 inputs.
			/// </summary>
			public const int InputPortCount = 14;

		    /// <summary>
		    /// MaxOutputPortCount is 4 cards × 12 outputs = 48.
		    /// </summary>
		    public const int MaxCardCount = 4;

			public const int OutputCountPerBoard = 12;

			public const int CmuPort = 13;

			/// <summary>
			/// The array is empty, so no inputs share a path on these frames.
			/// </summary>
			public static readonly SharedInputPath[] SharedPaths = {};
			/// <summary>
			/// Only odd ports are listed, from 1 to 7.
			/// </summary>
			public static readonly int[] KelvinPorts = { 1, 3, 5, 7 };
			/// <summary>
			/// Ports 1 to 8.
			/// </summary>
			public static readonly int[] TriaxialInputPorts = { 1, 2, 3, 4, 5, 6, 7, 8 };
			/// <summary>
			/// Ports 9 to 14.
			/// </summary>
			public static readonly int[] CoaxialInputPorts = { 9, 10, 11, 12, 13, 14 };
		}
	}
}

/// <summary>
/// Provices abstracted materials to use with instrument specific classes.
/// </summary>
namespace Agilent.B1500.Instrumentation.Models.DalroVik.Intrinsics
{
	/// <summary>
	/// A class that manages output port traits.
	/// </summary>
	public class AgE5250ATraits : IMatrixTraits
	{
		/// <summary>
		/// Returns the total input (DUT port) count.
		/// </summary>
		public int InputPortCount { get { return Traits.InputPortCount; } }
        
		/// <summary>
		/// Returns the max output connetor card count.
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
		/// Returns false as E5250A does not have display capability.
		/// </summary>
		public bool DisplayCapability { get { return false; } }

		/// <summary>
		/// The public members only forward these values.
		/// </summary>
		private class Traits
		{
			/// <summary>
			/// 10 inputs; MaxOutputPortCount is 4 × 12 = 48.
			/// </summary>
			public const int InputPortCount = 10;
			
			/// <summary>
			/// Four cards, giving 48 outputs together with the 12 per card below.
			/// </summary>
			public const int MaxCardCount = 4;
			
			public const int OutputCountPerBoard = 12;
			
			/// <summary>
			/// Port 9 is also a member of the first shared path below.
			/// </summary>
			public const int CmuPort = 9;
			
			/// <summary>
			/// Each group lists input ports that share one path: {5, 7, 9} and {6, 8, 10}.
			/// </summary>
			public static readonly SharedInputPath[] SharedPaths 
				= { new SharedInputPath( new int[] {5, 7, 9} ),
					  new SharedInputPath( new int[] {6, 8, 10} ) };
			/// <summary>
			/// Ports 1, 3 and 5.
			/// </summary>
			public static readonly int[] KelvinPorts = {1, 3, 5};
			/// <summary>
			/// Ports 1 to 6.
			/// </summary>
			public static readonly int[] TriaxialInputPorts = { 1, 2, 3, 4, 5, 6 };
			/// <summary>
			/// Ports 7 to 10.
			/// </summary>
			public static readonly int[] CoaxialInputPorts = { 7, 8, 9, 10 };
		}
	}
}

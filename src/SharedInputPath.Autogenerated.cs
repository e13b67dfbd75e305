using System;
using System.Collections;

namespace Agilent.B1500.Instrumentation.Models.DalroVik.Intrinsics
{
	/// <summary>
	/// Sharing input path for BiasCapacitance.
	/// </summary>
	public class SharedInputPath
	{
		/// <summary>
		/// Set of port numbers that shares one path.
		/// </summary>
		private readonly int[] shared;

		/// <param name="shared">Set of port numbers that shares one path. The first one specifies the output port.</param>
		public SharedInputPath(params int[] shared)
		{
			// The constructor fails fast on a null port array.
			if (shared == null)
				throw new ArgumentNullException();

			// At least two ports are needed, because a shared path always links an output port
			// with one or more others.
			if (shared.Length < 2)
				throw new ArgumentException();

			// The array is kept by reference. Its first element is documented as the output port.
			this.shared = shared;
		}

		/// <summary>
		/// Gets shared ports.
		/// </summary>
		public int[] GetSharedPaths(int portNumber)
		{
			// A port that is not in the group gets an empty array, never null.
			if (Array.IndexOf(this.shared, portNumber) == -1)
				return new int[0];


			ArrayList others = new ArrayList();

			// Every occurrence of portNumber is dropped. For example, with shared {5,1,2},
			// GetSharedPaths(1) returns {5,2}.
			foreach (int port in this.shared)
				if (port != portNumber)
					others.Add(port);

			// ToArray with typeof(int) yields an int[], so the cast succeeds.
			return others.ToArray(typeof(int)) as int[];
		}
	}
}

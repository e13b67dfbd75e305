/*
 * Prints each frame in MainFrame.All by FullName with the text of its preset commands indented two
 * spaces. It then loads the compensation data file for one frame, interface and cable into the
 * native library and prints one impedance reading before and after compensation.
 */
using System;
using Agilent.B1500.Instrumentation.Models.DalroVik.Intrinsics;

/// <summary>
/// Prints each mainframe's preset commands, then compensates one CMU impedance reading.
/// </summary>
public static class Program
{
	public static void Main()
	{
		foreach(MainFrame frame in MainFrame.All)
		{
			Console.WriteLine(frame.FullName);
			foreach(ICommand command in frame.Preset.Commands)
			{
				Console.WriteLine("  " + command);
			}
		}

		string file = CmuCompensationTemplateProvider.GetCompenCFile(MainFrame.B2200A, DutInterface.IfB2220A, Cable.Cable_16494A002);
		// If loading fails, the program prints the path and stops before any compensation.
		if(!CompensationLibraryWrapper.DalroVik_SetCompenCFile(file))
		{
			Console.WriteLine("Cannot read " + file);
			return;
		}

		// The reading is at 1e6 Hz, given as real and imaginary parts in ohms.
		double freq = 1e6, rawR = 50, rawI = -20, compR, compI;
		CompensationLibraryWrapper.DalroVik_CompenImpedance(freq, rawR, rawI, out compR, out compI);
		Console.WriteLine("Z at {0} Hz: raw {1} + j{2} ohm, compensated {3} + j{4} ohm", freq, rawR, rawI, compR, compI);
	}
}

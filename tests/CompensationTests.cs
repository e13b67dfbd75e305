/*
 * Compares the native compensation library with an open/short formula computed here in Complex
 * arithmetic. A data file is loaded, readings are compensated, and results must match to 9 or 12
 * decimal places. The library keeps the loaded data between calls, so both facts are checked in
 * one class. Loading must come first, and after a reset or a failed load, compensation returns
 * false.
 */
using System.IO;
using System.Numerics;
using Xunit;

namespace Agilent.B1500.Instrumentation.Models.DalroVik.Intrinsics.Tests
{
	/// <summary>
	/// Compensating CMU readings through the native library; one class, as its state is shared.
	/// </summary>
	public class CompensationTests
	{
		private const double Frequency = 1e6;
		private static readonly double W = 2 * System.Math.PI * Frequency;

		/// <summary>
		/// Open/short compensation of a measured impedance with residuals Zs and Yo.
		/// </summary>
		private static Complex Compensate(Complex zm, Complex zs, Complex yo)
		{
			// Removes the series residual Zs from the reading, then the shunt admittance Yo across
			// what remains. With Yo zero this is just Zm - Zs.
			return (zm - zs) / (1 - (zm - zs) * yo);
		}

		[Fact]
		public void B220xAReadingsWithTheFramesDataFile()
		{
			string file = CmuCompensationTemplateProvider.GetCompenCFile(MainFrame.B2200A, DutInterface.IfB2220A, Cable.Cable_16494A002);
			Assert.True(CompensationLibraryWrapper.DalroVik_SetCompenCFile(file));
			// The residuals expected from this frame's data. Zs has real part 0.3 and imaginary
			// part W·7.5e-7, and Yo has imaginary part W·3e-10.
			Complex zs = new Complex(0.3, W * 7.5e-7), yo = new Complex(0, W * 3e-10);
			double real, imaginary;

			Complex z = Compensate(new Complex(50, -20), zs, yo);
			Assert.True(CompensationLibraryWrapper.DalroVik_CompenImpedance(Frequency, 50, -20, out real, out imaginary));
			Assert.Equal(z.Real, real, 9);
			Assert.Equal(z.Imaginary, imaginary, 9);

			// Admittance goes through the same formula by inverting to impedance and inverting the
			// result back.
			Complex y = 1 / Compensate(1 / new Complex(0.01, 0.002), zs, yo);
			Assert.True(CompensationLibraryWrapper.DalroVik_CompenAdmittance(Frequency, 0.01, 0.002, out real, out imaginary));
			Assert.Equal(y.Real, real, 12);
			Assert.Equal(y.Imaginary, imaginary, 12);

			Assert.True(CompensationLibraryWrapper.DalroVik_Reset());
			Assert.False(CompensationLibraryWrapper.DalroVik_CompenImpedance(Frequency, 50, -20, out real, out imaginary));
		}

		[Fact]
		public void E5250AResidualsArePerMetreOfCable()
		{
			string file = Path.GetTempFileName();
			File.WriteAllText(file, "0.1 2.5e-7 1e-9 1e-10\n");
			Assert.True(CompensationLibraryWrapper.AgE5250A_SetCompenCFile(file));
			// The factor 4 is 1.5 + 2 + 0.5, the three lengths passed after the frequency, applied
			// to the four values in the file.
			Complex zs = 4 * new Complex(0.1, W * 2.5e-7), yo = 4 * new Complex(1e-9, W * 1e-10);
			double real, imaginary;

			Complex z = Compensate(new Complex(80, 30), zs, yo);
			Assert.True(CompensationLibraryWrapper.AgE5250A_CompenImpedance(Frequency, 1.5, 2, 0.5, 80, 30, out real, out imaginary));
			Assert.Equal(z.Real, real, 9);
			Assert.Equal(z.Imaginary, imaginary, 9);

			// A failed load also drops the data loaded before, so the next compensation fails too.
			Assert.False(CompensationLibraryWrapper.AgE5250A_SetCompenCFile(file + ".missing"));
			Assert.False(CompensationLibraryWrapper.AgE5250A_CompenImpedance(Frequency, 1.5, 2, 0.5, 80, 30, out real, out imaginary));
			File.Delete(file);
		}
	}
}

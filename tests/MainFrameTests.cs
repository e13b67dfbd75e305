/*
 * Checks the mainframe and module catalogues. It covers exact, case-sensitive parsing, the module
 * each frame accepts, and the port layout its Traits report. It also covers how a shared input
 * path lists the other ports of its group, and the commands each frame's Preset holds, in order.
 */
using System;
using System.Linq;
using Xunit;

namespace Agilent.B1500.Instrumentation.Models.DalroVik.Intrinsics.Tests
{
	/// <summary>
	/// Picking a mainframe, checking its modules, ports and shared paths, and its preset.
	/// </summary>
	public class MainFrameTests
	{
		[Fact]
		public void ParsePicksAFrameByItsExactModelName()
		{
			Assert.Same(MainFrame.B2201A, MainFrame.Parse("B2201A"));
			// Lower case is rejected, so names must match exactly.
			Assert.Throws<ArgumentException>(() => MainFrame.Parse("b2201a"));
			Assert.Throws<ArgumentNullException>(() => MainFrame.Parse(null));
			Assert.False(MainFrame.B2201A.Equals(null));
			Assert.False(MainFrame.B2201A.Equals(Module.B2211A));
			Assert.Equal(new[] { "B2200A", "B2201A", "E5250A" }, MainFrame.GetValidModelNames());
		}

		[Fact]
		public void EachFrameTakesOnlyItsOwnModule()
		{
			Assert.True(MainFrame.B2200A.IsValidModule(Module.B2210A));
			Assert.False(MainFrame.B2200A.IsValidModule(Module.B2211A));
			Assert.True(MainFrame.B2201A.IsValidModule(Module.Parse("B2211A")));
			// E5252 is accepted as an alias of E5252A.
			Assert.True(MainFrame.E5250A.IsValidModule(Module.Parse("E5252")));
			Assert.False(MainFrame.E5250A.IsValidModule(Module.E5255A));
		}

		[Fact]
		public void ModuleParseAcceptsModelNamesAndTheE5252Alias()
		{
			Assert.Same(Module.NoModule, Module.Parse("NONE"));
			Assert.Same(Module.E5252A, Module.Parse("E5252"));
			Assert.Throws<ArgumentException>(() => Module.Parse("e5252a"));
			Assert.Throws<ArgumentNullException>(() => Module.Parse(null));
			Assert.False(Module.E5252A.Equals(null));
			Assert.False(Module.E5252A.Equals(MainFrame.E5250A));
		}

		[Fact]
		public void TraitsDescribeThePortsOfEachFrame()
		{
			// The frames differ in input count, coaxial ports, shared paths and display, and on
			// both the CMU port lies among the coaxial inputs.
			IMatrixTraits b220x = MainFrame.B2201A.Traits;
			Assert.Equal(14, b220x.InputPortCount);
			Assert.Equal(48, b220x.MaxOutputPortCount);
			Assert.Equal(13, b220x.CmuPort);
			Assert.Equal(new[] { 9, 10, 11, 12, 13, 14 }, b220x.CoaxialInputPorts);
			Assert.Empty(b220x.SharedPaths);
			Assert.True(b220x.DisplayCapability);

			IMatrixTraits e5250 = MainFrame.E5250A.Traits;
			Assert.Equal(10, e5250.InputPortCount);
			Assert.Equal(48, e5250.MaxOutputPortCount);
			Assert.Equal(9, e5250.CmuPort);
			Assert.Equal(new[] { 7, 8, 9, 10 }, e5250.CoaxialInputPorts);
			Assert.Equal(2, e5250.SharedPaths.Length);
			Assert.False(e5250.DisplayCapability);
		}

		[Fact]
		public void ASharedPathGivesTheOtherPortsOfItsGroup()
		{
			SharedInputPath path = MainFrame.E5250A.Traits.SharedPaths[1];
			// Port 10's group also holds 6 and 8, so those are returned. Port 9 gets an empty
			// array, and a SharedInputPath built from 5 throws.
			Assert.Equal(new[] { 6, 8 }, path.GetSharedPaths(10));
			Assert.Empty(path.GetSharedPaths(9));
			Assert.Throws<ArgumentException>(() => new SharedInputPath(5));
		}

		[Fact]
		public void B220xAPresetIsFourCommands()
		{
			// Commands are compared in the order the preset holds them.
			Assert.Equal(new[] { ":ROUT:FUNC NCON", ":ROUT:CONN:RULE ALL,FREE", ":ROUT:BIAS:CHAN:DIS:CARD ALL", ":ROUT:AGND:CHAN:DIS:CARD ALL" },
				MainFrame.B2200A.Preset.Commands.Select(command => command.ToString()));
		}

		[Fact]
		public void E5250APresetIsThreeCommands()
		{
			// The E5250A preset is the B220x one without the AGND channel disable.
			Assert.Equal(new[] { ":ROUT:FUNC NCON", ":ROUT:CONN:RULE ALL,FREE", ":ROUT:BIAS:CHAN:DIS:CARD ALL" },
				MainFrame.E5250A.Preset.Commands.Select(command => command.ToString()));
		}
	}
}

/*
 * Checks the cable and DUT interface catalogues and the lookup of the CMU compensation data file.
 * It covers parsing by model name or ToString text, equality against null and other types, the
 * cables each interface accepts, and the file chosen for a frame, interface and cable.
 */
using System;
using System.IO;
using Xunit;

namespace Agilent.B1500.Instrumentation.Models.DalroVik.Intrinsics.Tests
{
	/// <summary>
	/// Cables, DUT interfaces and the CMU compensation data file of a frame, interface and cable.
	/// </summary>
	public class CatalogueTests
	{
		[Fact]
		public void CableParseAcceptsTheModelNameOrItsText()
		{
			Assert.Same(Cable.Cable_16494A002, Cable.Parse("16494A-002"));
			Assert.Same(Cable.Cable_16494B001, Cable.Parse(Cable.Cable_16494B001.ToString()));
			// An unknown model name throws ArgumentException rather than giving null.
			Assert.Throws<ArgumentException>(() => Cable.Parse("16494A-009"));
			Assert.False(Cable.Cable_16494A002.Equals(null));
			Assert.False(Cable.Cable_16494A002.Equals(DutInterface.IfB2220A));
		}

		[Fact]
		public void DutInterfaceParseAndItsCables()
		{
			Assert.Same(DutInterface.If16495FG, DutInterface.Parse("16495F/G"));
			Assert.Throws<ArgumentException>(() => DutInterface.Parse("B2221A"));
			Assert.False(DutInterface.IfB2220A.Equals(null));
			Assert.False(DutInterface.IfB2220A.Equals(Cable.Cable_16494A002));
			// Assert.Equal compares in order, so GetCables must return exactly these four cables
			// in this sequence.
			Assert.Equal(new[] { Cable.Cable_16494A002, Cable.Cable_16494A005, Cable.Cable_16494C002, Cable.Cable_16494C005 },
				CmuCompensationTemplateProvider.GetCables(DutInterface.IfB2220A));
			Assert.Contains(Cable.Cable_16494B001, CmuCompensationTemplateProvider.GetCables(DutInterface.If16495FG));
		}

		[Fact]
		public void CompensationFileOfAB220xACombination()
		{
			string file = CmuCompensationTemplateProvider.GetCompenCFile(MainFrame.B2201A, DutInterface.If16495FG, Cable.Cable_16494B001);
			// Only the tail of the path is checked, so the data directory may sit anywhere, but
			// File.Exists needs the file on disk.
			Assert.EndsWith("B220xA/ccdata/B2211A/cable/kelvin/1_5m.data", file);
			Assert.True(File.Exists(file));
		}

		[Fact]
		public void CompensationFileOfE5250AIsEmptyAndNullThrows()
		{
			// E5250A gives an empty string rather than a path, while a null interface throws.
			Assert.Equal("", CmuCompensationTemplateProvider.GetCompenCFile(MainFrame.E5250A, DutInterface.IfB2220A, Cable.Cable_16494A002));
			Assert.Throws<ArgumentNullException>(() => CmuCompensationTemplateProvider.GetCompenCFile(MainFrame.B2200A, null, Cable.Cable_16494A002));
		}
	}
}

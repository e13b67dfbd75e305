using System;
using System.IO;
using System.Collections;

/// <summary>
/// Provides compensation data templates for CMU connection for Agilent B2200A, 
/// B2201A and E5250A.
/// </summary>
namespace Agilent.B1500.Instrumentation.Models.DalroVik.Intrinsics
{
	/// <summary> 
	/// Provides compensation file for CMU connection.
	/// </summary> 
	public class CmuCompensationTemplateProvider
	{
		/// <summary>
		/// This path is relative and is resolved against the entry assembly's folder, so it points
		/// to a sibling of that folder.
		/// </summary>
		private const string dir = "../B220xA/ccdata/";
		/// <summary>
		/// GetEntryAssembly() can be null when the entry point is unmanaged. In that case the
		/// static initializer throws, and every use of this class fails.
		/// </summary>
		private static readonly string basePath
			= Path.Combine( Path.GetDirectoryName(System.Reflection.Assembly.GetEntryAssembly().Location),
					dir );

		/// <summary> any valid DUT interface for B2200A/B2201A </summary> 
		public static readonly DutInterface[] Interfaces = new DutInterface[] { DutInterface.IfB2220A, DutInterface.If16495FG };

		/// <summary> any valid cable for B2220A interface </summary> 
		public static readonly Cable[] CablesForB2220A = new Cable[] { Cable.Cable_16494A002, Cable.Cable_16494A005, Cable.Cable_16494C002, Cable.Cable_16494C005 };

		/// <summary> any valid cable for 16495F/G interface </summary> 
		public static readonly Cable[] CablesFor16945FG = new Cable[] { Cable.Cable_16494A001, Cable.Cable_16494A002, Cable.Cable_16494A005, Cable.Cable_16494B001, Cable.Cable_16494B002, Cable.Cable_16494C005 };

		/// <summary>
		/// The key is the concatenated model names of frame, interface and cable, for example
		/// "B2200A" + "B2220A" + "16494A-002". The value is a path relative to basePath.
		/// </summary>
		static readonly Hashtable FileNames;
		/// <summary>
		/// E5250A has no entries, so GetCompenCFile returns an empty string for it. Hashtable.Add
		/// throws on a duplicate key, so each combination may be added only once.
		/// </summary>
		static CmuCompensationTemplateProvider()
		{
			FileNames = new Hashtable();

			///// B2200A /////
			// B2220A IF
			FileNames.Add(CreateKey(MainFrame.B2200A, DutInterface.IfB2220A, Cable.Cable_16494A002),
						  @"B2210A/pcif/triax/3m.data");
			FileNames.Add(CreateKey(MainFrame.B2200A, DutInterface.IfB2220A, Cable.Cable_16494A005),
						  @"B2210A/pcif/triax/4m.data");
			FileNames.Add(CreateKey(MainFrame.B2200A, DutInterface.IfB2220A, Cable.Cable_16494C002),
						  @"B2210A/pcif/kelvin/3m.data");
			FileNames.Add(CreateKey(MainFrame.B2200A, DutInterface.IfB2220A, Cable.Cable_16494C005),
						  @"B2210A/pcif/kelvin/4m.data");

			// 16495F/G IF
			FileNames.Add(CreateKey(MainFrame.B2200A, DutInterface.If16495FG, Cable.Cable_16494A001),
						  @"B2210A/cable/triax/1_5m.data");
			FileNames.Add(CreateKey(MainFrame.B2200A, DutInterface.If16495FG, Cable.Cable_16494A002),
						  @"B2210A/cable/triax/3m.data");
			FileNames.Add(CreateKey(MainFrame.B2200A, DutInterface.If16495FG, Cable.Cable_16494A005),
						  @"B2210A/cable/triax/4m.data");
			FileNames.Add(CreateKey(MainFrame.B2200A, DutInterface.If16495FG, Cable.Cable_16494B001),
						  @"B2210A/cable/kelvin/1_5m.data");
			FileNames.Add(CreateKey(MainFrame.B2200A, DutInterface.If16495FG, Cable.Cable_16494B002),
						  @"B2210A/cable/kelvin/3m.data");
			FileNames.Add(CreateKey(MainFrame.B2200A, DutInterface.If16495FG, Cable.Cable_16494C005),
						  @"B2210A/cable/kelvin/4m.data");

			///// B2201A /////
			// B2220A IF
			FileNames.Add(CreateKey(MainFrame.B2201A, DutInterface.IfB2220A, Cable.Cable_16494A002),
						  @"B2211A/pcif/triax/3m.data");
			FileNames.Add(CreateKey(MainFrame.B2201A, DutInterface.IfB2220A, Cable.Cable_16494A005),
						  @"B2211A/pcif/triax/4m.data");
			FileNames.Add(CreateKey(MainFrame.B2201A, DutInterface.IfB2220A, Cable.Cable_16494C002),
						  @"B2211A/pcif/kelvin/3m.data");
			FileNames.Add(CreateKey(MainFrame.B2201A, DutInterface.IfB2220A, Cable.Cable_16494C005),
						  @"B2211A/pcif/kelvin/4m.data");

			// 16495F/G IF
			FileNames.Add(CreateKey(MainFrame.B2201A, DutInterface.If16495FG, Cable.Cable_16494A001),
						  @"B2211A/cable/triax/1_5m.data");
			FileNames.Add(CreateKey(MainFrame.B2201A, DutInterface.If16495FG, Cable.Cable_16494A002),
						  @"B2211A/cable/triax/3m.data");
			FileNames.Add(CreateKey(MainFrame.B2201A, DutInterface.If16495FG, Cable.Cable_16494A005),
						  @"B2211A/cable/triax/4m.data");
			FileNames.Add(CreateKey(MainFrame.B2201A, DutInterface.If16495FG, Cable.Cable_16494B001),
						  @"B2211A/cable/kelvin/1_5m.data");
			FileNames.Add(CreateKey(MainFrame.B2201A, DutInterface.If16495FG, Cable.Cable_16494B002),
						  @"B2211A/cable/kelvin/3m.data");
			FileNames.Add(CreateKey(MainFrame.B2201A, DutInterface.If16495FG, Cable.Cable_16494C005),
						  @"B2211A/cable/kelvin/4m.data");
		}

		/// <summary>
		/// Provides a Compensation Data file corresponding to specified arguments.
		/// </summary>
		/// <param name="frame">specifies a frame used with CMU</param>
		/// <param name="dutIF">specifies DUT interface used with CMU</param>
		/// <param name="cable">specifies cable used with CMU</param>
		/// <returns>full path name of Compensation Data file</returns>
		/// <exception cref="ArgumentNullException">null argument is specified.</exception>
		/// <remarks>Returns empty string if the corresponding file does not exist.</remarks>
		public static string GetCompenCFile(MainFrame frame, DutInterface dutIF, Cable cable)
		{
			//////////////////////////////////////////
			// Checks the availability of arguments.
			//////////////////////////////////////////
			if(frame == null || dutIF == null || cable == null) throw new ArgumentNullException();

			//////////////////////////////////
			// Returns a corresponding file.
			//////////////////////////////////
			string key = CreateKey(frame, dutIF, cable);
			// An unsupported combination returns an empty string rather than throwing. The file
			// itself is never checked for existence.
			return FileNames.ContainsKey(key) ? Path.Combine(basePath, (string)FileNames[key]) : string.Empty;
		}

		/// <summary> 
		/// Provides valid cables list for given DutInterface.
		/// </summary> 
		/// <param name="dutIF">specifies a DutInterface</param>
		/// <returns>valid cables list for specified DutInterface</returns>
		/// <exception cref="ArgumentNullException">null argument is specified.</exception>
		/// <exception cref="ArgumentException">unexpected argument is specified.</exception>
		public static Cable[] GetCables(DutInterface dutIF)
		{
			// Identity comparison works here because only the shared static instances are
			// expected.
			if(dutIF == null) throw new ArgumentNullException();
			if(dutIF == DutInterface.IfB2220A) return CablesForB2220A;
			if(dutIF == DutInterface.If16495FG) return CablesFor16945FG;

			// Reached for any DutInterface other than the two static instances.
			throw new ArgumentException();
		}

		/// <summary>
		/// Keys are plain concatenations without a separator. Uniqueness relies on the model names
		/// not combining into the same text.
		/// </summary>
		private static string CreateKey(MainFrame frame, DutInterface dutIF, Cable cable)
		{
			// frame, dutIF and cable must be non-null; GetCompenCFile checks this before calling.
			return frame.ModelName + dutIF.ModelName + cable.ModelName;
		}
	}
}

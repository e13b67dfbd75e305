using System;

namespace Agilent.B1500.Instrumentation.Models.DalroVik.Intrinsics
{
	/// <summary>
	/// Base class of all available main frames. Main frames can be divided into 
	/// 2 groups by the models used: B220xA and E5250A.
	/// </summary>
	public abstract class MainFrame
	{
		/// <summary>
		/// Returns a reference of the B2200A-type instance.
		/// </summary>
		public static readonly MainFrame B2200A = new B2200AMainFrame();

		/// <summary>
		/// Returns a reference of the B2201A-type instance.
		/// </summary>
		public static readonly MainFrame B2201A = new B2201AMainFrame();

		/// <summary>
		/// Returns a reference of the E5250A-type instance.
		/// </summary>
		public static readonly MainFrame E5250A = new E5250AMainFrame();

		/// <summary>
		/// Returns an array list containing literals of all available main frames.
		/// </summary>
		public static readonly MainFrame[] All = new MainFrame[]
												 {
													 B2200A, B2201A,
													 E5250A
												 };

		
		/// <summary>
		/// Returns the full name of this instance.
		/// </summary>
		public abstract string FullName { get; }

		/// <summary>
		/// Returns the matrix traits of this instance.
		/// </summary>
		public abstract IMatrixTraits Traits { get; }

		/// <summary>
		/// Returns the preset of this instance.
		/// </summary>
		public abstract IPreset Preset { get; }


		/// <summary>
		/// Returns whether the specified module can be installed on this instance or not.
		/// </summary>
		/// <param name="module">module to be checked</param>
		/// <returns>true in case that module can be installed, else false</returns>
		public abstract bool IsValidModule(Module module);

		/// <summary>
		/// Returns the model name of an instance implemented by inherited classes.
		/// </summary>
		/// <returns>model name string</returns>
		protected abstract string GetModelName();



		/// <summary>
		/// Returns the model name.
		/// </summary>
		/// <remarks>
		/// Read only property.
		/// Exactly the same implementation as GetModelName().
		/// This method is defined in order for xml serializer to work well.
		/// </remarks>
		public string ModelName
		{
			// This is the same value as GetModelName(), exposed for serialization. Parse compares
			// against it.
			get { return GetModelName(); }
		}

		/// <summary>
		/// Indicates whether the object specified is equal to this instance or not.
		/// </summary>
		/// <param name="obj">reference to an object</param>
		/// <returns>true(equal) or false(not equal)</returns>
		public override bool Equals(object obj)
		{
			// Equality depends only on the model name.
			try
			{
				// A null obj or a non-MainFrame obj fails here or on the next line and ends in
				// the catch block.
				MainFrame mainFrame = (MainFrame)obj;
				return ( this.GetModelName() == mainFrame.GetModelName() );
			}
			catch
			{
				// Null or another type is not equal.
				return false;
			}
		}

		/// <summary>
		/// Returns the hash code of this instance.
		/// </summary>
		/// <returns>hash code</returns>
		public override int GetHashCode()
		{
			// This matches Equals by hashing the model name. CmuCompensationTemplateProvider keys
			// on the same name.
			return GetModelName().GetHashCode();
		}

		/// <summary>
		/// Gets a reference of the module to be parsed from a string.
		/// </summary>
		/// <param name="modelName">string to be parsed</param>
		/// <returns>reference of the module instance corresponding to string</returns>
		/// <exception cref="ArgumentException">string cannot be parsed.</exception>
		public static MainFrame Parse(string modelName)
		{
			/////////////////////////
			// Checks the argument
			/////////////////////////
			if(modelName == null) throw new ArgumentNullException();

			/////////////////////////////////////////////////
			// Finds and returnif the corresponding module.
			/////////////////////////////////////////////////
			foreach(MainFrame frame in MainFrame.All)
			{
				// The match is exact and case-sensitive, and the shared static instance is
				// returned.
				if(modelName == frame.ModelName) return frame;
			}

			////////////////////////////////////
			// If no module found, throws an 
			// argument exception.
			////////////////////////////////////
			throw new ArgumentException();
		}

		/// <summary>
		/// Enumerates valid model names of MainFrames.
		/// </summary>
		/// <returns>string array including valid model names</returns>
		public static string[] GetValidModelNames()
		{
			// The order follows MainFrame.All: B2200A, B2201A, E5250A.
			string[] retVal = new string[MainFrame.All.Length];
			for(int index = 0; index < MainFrame.All.Length; ++index)
			{
				retVal[index] = MainFrame.All[index].ModelName;
			}
			return retVal;
		}
	}



	/// <summary>Base class of B2200A and B2201A mainframes.</summary>
	public abstract class B220xAMainFrame : MainFrame
	{
		/// <summary>
		/// B2200A and B2201A share one traits instance and one preset instance.
		/// </summary>
		private static readonly IMatrixTraits traits = new DalroVikTraits();
		private static readonly IPreset preset = new DalroVikPreset();

		/// <summary>
		/// Returns the matrix traits of this instance.
		/// </summary>
		public override IMatrixTraits Traits
		{
			// The same instance is returned on every call and for both subclasses.
			get { return traits; }
		}

		/// <summary>
		/// Returns the preset of this instance.
		/// </summary>
		public override IPreset Preset
		{
			// Shared by both subclasses, so a change to DalroVikPreset affects both frames.
			get { return preset; }
		}
	}



	/// <summary>B2200A Femto Leakage Switch MainFrame.</summary>
	public class B2200AMainFrame : B220xAMainFrame
	{
		/// <summary>
		/// Returns the full name of this instance.
		/// </summary>
		public override string FullName { get { return "B2200A Femto Leakage Switch MainFrame"; } }

		/// <summary>
		/// Returns whether the specified module can be installed on this instance or not.
		/// </summary>
		/// <param name="module">module to be checked</param>
		/// <returns>true in case that module can be installed, else false</returns>
		public override bool IsValidModule(Module module) { return module == Module.B2210A; }

		/// <summary>
		/// Returns "B2200A".
		/// </summary>
		/// <returns>"B2200A"</returns>
		protected override string GetModelName() { return MainFrameModelNames.B2200A; }
	}



	/// <summary>B2201A 14 ch Low Leakage Switch MainFrame.</summary>
	public class B2201AMainFrame : B220xAMainFrame
	{
		/// <summary>
		/// Returns the full name of this instance.
		/// </summary>
		public override string FullName { get { return "B2201A 14ch Low Leakage Switch MainFrame"; } }

		/// <summary>
		/// Returns whether the specified module can be installed on this instance or not.
		/// </summary>
		/// <param name="module">module to be checked</param>
		/// <returns>true in case that module can be installed, else false</returns>
		public override bool IsValidModule(Module module) { return module == Module.B2211A; }

		/// <summary>
		/// Returns "B2201A".
		/// </summary>
		/// <returns>"B2201A"</returns>
		protected override string GetModelName() { return MainFrameModelNames.B2201A; }
	}



	/// <summary>E5250A Low Leakage Switch MainFrame.</summary>
	public class E5250AMainFrame : MainFrame
	{
		/// <summary>
		/// The E5250A uses its own traits, with 10 inputs and shared input paths.
		/// </summary>
		private static readonly IMatrixTraits traits = new AgE5250ATraits();
		private static readonly IPreset preset = new AgE5250APreset();

		/// <summary>
		/// Returns the full name of this instance.
		/// </summary>
		public override string FullName { get { return "E5250A Low Leakage Switch MainFrame"; } }

		/// <summary>
		/// Returns the matrix traits of this instance.
		/// </summary>
		public override IMatrixTraits Traits
		{
			// The same instance is returned on every call.
			get { return traits; }
		}

		/// <summary>
		/// Returns the preset of this instance.
		/// </summary>
		public override IPreset Preset
		{
			// Returns the three-command E5250A preset.
			get { return preset; }
		}

		/// <summary>
		/// Returns whether the specified module can be installed on this instance or not.
		/// </summary>
		/// <param name="module">module to be checked</param>
		/// <returns>true in case that module can be installed, else false</returns>
		public override bool IsValidModule(Module module) { return module == Module.E5252A; }

		/// <summary>
		/// Returns "E5250A".
		/// </summary>
		/// <returns>"E5250A"</returns>
		protected override string GetModelName() { return MainFrameModelNames.E5250A; }
	}
}

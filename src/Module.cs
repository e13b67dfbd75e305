using System;

namespace Agilent.B1500.Instrumentation.Models.DalroVik.Intrinsics
{
	/// <summary>
	/// Base class of all available modules. Modules can be divided into 
	/// 2 categories by their kind: output connector card and empty module.
	/// </summary>
	public abstract class Module
	{
		/// <summary>
		/// Returns a reference of the empty module instance.
		/// </summary>
		public static readonly Module NoModule = new NoModule();

		/// <summary>
		/// Returns a reference of the B2210A output connector module instance.
		/// </summary>
		public static readonly Module B2210A = new B2210AModule();

		/// <summary>
		/// Returns a reference of the B2211A output connector module instance.
		/// </summary>
		public static readonly Module B2211A = new B2211AModule();

		/// <summary>
		/// Returns a reference of the E5252A output connector module instance.
		/// </summary>
		public static readonly Module E5252A = new E5252AModule();

		/// <summary>
		/// Returns a reference of the E5255A output connector module instance.
		/// </summary>
		public static readonly Module E5255A = new E5255AModule();

		/// <summary>
		/// Returns an array list containing literals of all available modules.
		/// </summary>
		public static readonly Module[] AllModules = new Module[]
													 {
														 NoModule,
														 B2210A, B2211A,
														 E5252A, E5255A
													 };

		/// <summary>
		/// Gets the model name.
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
			// This is the same value as ToString(), so Parse matches one spelling per module.
			get { return GetModelName(); }
		}

		/// <summary>
		/// Returns a module type string for assisting user confirmation.
		/// </summary>
		/// <returns>module type string</returns>
		public override string ToString() { return GetModelName(); }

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
				// A null obj or a non-Module obj fails here or on the next line and ends in the
				// catch block.
				Module module = (Module)obj;
				return ( this.GetModelName() == module.GetModelName() );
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
			// This matches Equals by hashing the model name.
			return GetModelName().GetHashCode();
		}

		/// <summary>
		/// Gets a reference of the module to be parsed from a string.
		/// </summary>
		/// <param name="src">string to be parsed</param>
		/// <returns>reference of the module instance corresponding to string</returns>
		/// <exception cref="ArgumentException">string cannot be parsed.</exception>
		public static Module Parse(string src)
		{
			/////////////////////////
			// Checks the argument
			/////////////////////////
			if(src == null) throw new ArgumentNullException();

			/////////////////////////////////////////////////
			// Finds and returnif the corresponding module.
			/////////////////////////////////////////////////
			foreach(Module module in Module.AllModules)
			{
				// Both of the result of the GetModelName() method and that of ToString() are accepted.
				if(src == module.ModelName || src == module.ToString()) return module;
			}

			///////////////////////////////////////////////////////////
			// For E5252 it's special due to product description
			// and actual module name is different.
			///////////////////////////////////////////////////////////
			if(src == "E5252")
			{
				// "E5252" is accepted as an extra alias for E5252A and is checked only after no
				// exact model name has matched.
				return E5252A;
			}

			////////////////////////////////////
			// If no module found, throws an 
			// argument exception.
			////////////////////////////////////
			throw new ArgumentException();
		}
	}



	/// <summary>
	/// NoModule type instance corresponding to empty module.
	/// </summary>
	/// <remarks>
	/// modelname of NoModule is assumed as "NONE".
	/// </remarks>
	public class NoModule : Module
	{
		/// <summary>
		/// Returns "NONE".
		/// </summary>
		/// <returns>"NONE"</returns>
		protected override string GetModelName() { return "NONE"; }
	}
    


	/// <summary>
	/// B2210A type instance corresponding to B2210A output connector module.
	/// </summary>
	public class B2210AModule : Module
	{
		/// <summary>
		/// Returns "B2210A".
		/// </summary>
		/// <returns>"B2210A"</returns>
		protected override string GetModelName() { return ModuleModelNames.B2210A; }
	}

    

	/// <summary>
	/// B2211A type instance corresponding to B2211A output connector module.
	/// </summary>
	public class B2211AModule : Module
	{
		/// <summary>
		/// Returns "B2211A".
		/// </summary>
		/// <returns>"B2211A"</returns>
        protected override string GetModelName() { return ModuleModelNames.B2211A; }
	}
    


	/// <summary>
	/// E5252A type instance corresponding to E5252A output connector module.
	/// </summary>
	public class E5252AModule : Module
	{
		/// <summary>
		/// Returns "E5252A".
		/// </summary>
		/// <returns>"E5252A"</returns>
		protected override string GetModelName() {	return ModuleModelNames.E5252A; }
	}
    


	/// <summary>
	/// E5255A type instance corresponding to E5255A output connector module.
	/// </summary>
	public class E5255AModule : Module
	{
		/// <summary>
		/// Returns "E5255A".
		/// </summary>
		/// <returns>"E5255A"</returns>
		protected override string GetModelName() { return ModuleModelNames.E5255A; }
	}
}

using System;


/// <summary>
/// A class with cable models that can be used with E5250A, B2200A and B2201A.
/// </summary>
namespace Agilent.B1500.Instrumentation.Models.DalroVik.Intrinsics
{
	#region "Cable "
	/// <summary> 
	/// Base class of cable instances. Cables have no running features, so there are 
	/// no public uniform methods except for ModelName and ToString(). 
	/// </summary>
	public abstract class Cable
	{
		/// <summary>
		/// Cable "16494A-001". 
		/// </summary>
		public static readonly Cable Cable_16494A001 = new Cable16494A001();
		/// <summary>
		/// Cable "16494A-002". 
		/// </summary>
		public static readonly Cable Cable_16494A002 = new Cable16494A002();
		/// <summary>
		/// Cable "16494A-005". 
		/// </summary>
		public static readonly Cable Cable_16494A005 = new Cable16494A005();
		/// <summary>
		/// Cable "16494B-001". 
		/// </summary>
		public static readonly Cable Cable_16494B001 = new Cable16494B001();
		/// <summary>
		/// Cable "16494B-002". 
		/// </summary>
		public static readonly Cable Cable_16494B002 = new Cable16494B002();
		/// <summary>
		/// Cable "16494C-002". 
		/// </summary>
		public static readonly Cable Cable_16494C002 = new Cable16494C002();
		/// <summary>
		/// Cable "16494C-005". 
		/// </summary>
		public static readonly Cable Cable_16494C005 = new Cable16494C005();

		/// <summary>
		/// All cables which can be used with E5250A, B2200A and B2201A.
		/// </summary>
		public static readonly Cable[] AllCables = new Cable[]
		{
			Cable_16494A001, Cable_16494A002, Cable_16494A005,
			Cable_16494B001, Cable_16494B002, 
			Cable_16494C002, Cable_16494C005
		};

		/// <summary>
		/// The model names of an instance implemented in inherited classes are returned as a string.
		/// </summary>
		/// <returns>model name string</returns>
		protected abstract string GetModelName();

		/// <summary>
		/// The cable length an instance implemented in inherited classes is returned as double.
		/// </summary>
		/// <returns>cable length in meterl unit</returns>
		protected abstract double GetLength();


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
			// Both properties read the same abstract method, so a subclass cannot make them
			// disagree.
			get { return GetModelName(); }
		}

		/// <summary>
		/// Returns a string expression of this instance for assisting user confirmation.
		/// </summary>
		/// <returns>a string expression of this instance</returns>
		public override string ToString()
		{
			// The length is formatted with the current culture, so "16494A-001 (1.5 m)" may show a
			// comma under some locales. Parse compares against this same text, so it still matches
			// on the same machine.
			return string.Format("{0} ({1} m)", GetModelName(), GetLength());
		}

		/// <summary>
		/// Indicates whether the object specified is equal to this instance or not.
		/// </summary>
		/// <param name="obj">reference to an object</param>
		/// <returns>true(equal) or false(not equal)</returns>
		public override bool Equals(object obj)
		{
			// Equality depends only on the model name, so two separate instances of the same cable
			// subclass compare equal.
			try
			{
				// A null obj passes this cast and then fails on the method call. A non-Cable obj
				// fails the cast. Either failure reaches the catch block and returns false.
				Cable cable = (Cable)obj;
				return ( this.GetModelName() == cable.GetModelName() );
			}
			catch
			{
				// Null or a non-Cable is not equal.
				return false;
			}
		}

		/// <summary>
		/// Returns the hash code of this instance.
		/// </summary>
		/// <returns>hash code</returns>
		public override int GetHashCode()
		{
			// This is consistent with Equals: equal model names give equal hash codes.
			return GetModelName().GetHashCode();
		}



		/// <summary>
		/// Gets a reference of the Cable to be parsed from a string.
		/// </summary>
		/// <param name="src">string to be parsed</param>
		/// <returns>reference of the Cable instance corresponding to string</returns>
		/// <exception cref="ArgumentException">string cannot be parsed.</exception>
		public static Cable Parse(string src)
		{
			// The model name or ToString() formatted string is accepted.
			foreach(Cable cable in Cable.AllCables)
			{
				// A null src matches nothing and ends in ArgumentException. The match is exact and
				// case-sensitive.
				if(src == cable.ModelName || src == cable.ToString())
				{
					// The shared static instance is returned, so reference comparisons against the
					// Cable_* fields hold after parsing.
					return cable;
				}
			}

			// Reached for any text that matches no entry in AllCables, including null.
			throw new ArgumentException();
		}
	}



	/// <summary> 
	/// Model "16494A-001". 
	/// </summary> 
	public class Cable16494A001 : Cable
	{
		/// <summary>
		/// Returns the model name.
		/// </summary>
		/// <returns>model name string</returns>
		protected override string GetModelName() { return "16494A-001"; }

		/// <summary>
		/// Gets the cable length.
		/// </summary>
		/// <returns>cable length in meterl unit</returns>
		protected override double GetLength() { return 1.5; }
	}

	/// <summary> 
	/// Model "16494A-002". 
	/// </summary> 
	public class Cable16494A002 : Cable
	{
		/// <summary>
		/// Returns the model name.
		/// </summary>
		/// <returns>model name string</returns>
		protected override string GetModelName() { return "16494A-002"; }

		/// <summary>
		/// Gets the cable length.
		/// </summary>
		/// <returns>cable length in meterl unit</returns>
		protected override double GetLength() { return 3.0; }
	}

	/// <summary> 
	/// Model "16494A-005". 
	/// </summary> 
	public class Cable16494A005 : Cable
	{
		/// <summary>
		/// Returns the model name.
		/// </summary>
		/// <returns>model name string</returns>
		protected override string GetModelName() { return "16494A-005"; }

		/// <summary>
		/// Gets the cable length.
		/// </summary>
		/// <returns>cable length in meterl unit</returns>
		protected override double GetLength() { return 4.0; }
	}

	/// <summary> 
	/// Model "16494B-001". 
	/// </summary> 
	public class Cable16494B001 : Cable
	{
		/// <summary>
		/// Returns the model name.
		/// </summary>
		/// <returns>model name string</returns>
		protected override string GetModelName() { return "16494B-001"; }

		/// <summary>
		/// Gets the cable length.
		/// </summary>
		/// <returns>cable length in meterl unit</returns>
		protected override double GetLength() { return 1.5; }
	}

	/// <summary> 
	/// Model "16494B-002". 
	/// </summary> 
	public class Cable16494B002 : Cable
	{
		/// <summary>
		/// Returns the model name.
		/// </summary>
		/// <returns>model name string</returns>
		protected override string GetModelName() { return "16494B-002"; }

		/// <summary>
		/// Gets the cable length.
		/// </summary>
		/// <returns>cable length in meterl unit</returns>
		protected override double GetLength() { return 3.0; }
	}

	/// <summary> 
	/// Model "16494C-002". 
	/// </summary> 
	public class Cable16494C002 : Cable
	{
		/// <summary>
		/// Returns the model name.
		/// </summary>
		/// <returns>model name string</returns>
		protected override string GetModelName() { return "16494C-002"; }

		/// <summary>
		/// Gets the cable length.
		/// </summary>
		/// <returns>cable length in meterl unit</returns>
		protected override double GetLength() { return 3.0; }
	}

	/// <summary> 
	/// Model "16494C-005". 
	/// </summary> 
	public class Cable16494C005 : Cable
	{
		/// <summary>
		/// Returns the model name.
		/// </summary>
		/// <returns>model name string</returns>
		protected override string GetModelName() { return "16494C-005"; }

		/// <summary>
		/// Gets the cable length.
		/// </summary>
		/// <returns>cable length in meterl unit</returns>
		protected override double GetLength() { return 4.0; }
	}
	#endregion
}

using System;


/// <summary>
/// A class with DUT interface models that can be used with E5250A, B2200A and B2201A.
/// </summary>
namespace Agilent.B1500.Instrumentation.Models.DalroVik.Intrinsics
{
	#region "DutInterface "
	/// <summary>
	/// An interface class expressing DUT interface model.
	/// </summary>
	public abstract class DutInterface
	{
		/// <summary>
		/// Returns an instance of DutInterfaceB2220A class.
		/// </summary>
		public static readonly DutInterface IfB2220A = new DutInterfaceB2220A();

		/// <summary>
		/// Returns an instance of DutInterface16495FG class.
		/// </summary>
		public static readonly DutInterface If16495FG = new DutInterface16495FG();

		/// <summary>
		/// All DUT interfaces which can be used with E5250A, B2200A and B2201A.
		/// </summary>
		public static readonly DutInterface[] AllDutInterfaces = new DutInterface[]
		{
			IfB2220A, If16495FG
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
			// The model name is also the ToString text, so Parse accepts one spelling per
			// interface.
			get { return GetModelName(); }
		}

		/// <summary>
		/// Returns a model name string for assisting user confirmation.
		/// </summary>
		/// <returns>model name string</returns>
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
				// A null obj or a non-DutInterface obj fails here or on the next line and ends
				// in the catch block.
				DutInterface dutIF = (DutInterface)obj;
				return ( this.GetModelName() == dutIF.GetModelName() );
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
			// This matches Equals, so equal model names give equal hash codes.
			return GetModelName().GetHashCode();
		}



		/// <summary>
		/// Gets a reference of the DutInterface to be parsed from a string.
		/// </summary>
		/// <param name="src">string to be parsed</param>
		/// <returns>reference of the DutInterface instance corresponding to string</returns>
		/// <exception cref="ArgumentException">string cannot be parsed.</exception>
		public static DutInterface Parse(string src)
		{
			// Both of the result of the GetModelName() method and that of ToString() are accepted.
			foreach(DutInterface dutIF in DutInterface.AllDutInterfaces)
			{
				// Both comparisons use the same text, so a single exact, case-sensitive spelling
				// is accepted, such as "16495F/G".
				if(src == dutIF.ModelName || src == dutIF.ToString())
				{
					// The shared static instance is returned.
					return dutIF;
				}
			}

			// Reached for any text that matches no entry, including null.
			throw new ArgumentException();
		}
	}



	/// <summary>
	/// Model "B2220A".
	/// </summary>
	public class DutInterfaceB2220A : DutInterface
	{
		/// <summary>
		/// Returns the model name.
		/// </summary>
		/// <returns>"B2220A"</returns>
		protected override string GetModelName() { return "B2220A"; }
	}


	/// <summary>
	/// Model "16495F/G".
	/// </summary>
	public class DutInterface16495FG : DutInterface
	{
		/// <summary>
		/// Returns the model name.
		/// </summary>
		/// <returns>"16495F/G"</returns>
		protected override string GetModelName() { return "16495F/G"; }
	}
	#endregion
}

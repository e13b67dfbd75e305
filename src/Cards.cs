using System.Xml.Serialization;


/// <summary>
/// The class of card choices available in these instruments.
/// </summary>
namespace Agilent.B1500.Instrumentation.Models.DalroVik.Intrinsics
{
	/// <summary>
	/// Card selectors for these instruments.
	/// </summary>
	[XmlRoot("Card", Namespace="Agilent.B1500.Instrumentation.Models.DalroVik.Intrinsics")]
	public abstract class Card : ICommandParameter, Generic.Intrinsics.IAsciiCommandParameter
	{
		#region "Aggregation "
		/// <summary>
		/// Returns the literal CardAll.
		/// </summary>
		public static Card All = new CardAll();

		/// <summary>
		/// Returns the literal Card1.
		/// </summary>
		public static Card Card1 = new Card1();

		/// <summary>
		/// Returns the literal Card2.
		/// </summary>
		public static Card Card2 = new Card2();

		/// <summary>
		/// Returns the literal Card3.
		/// </summary>
		public static Card Card3 = new Card3();

		/// <summary>
		/// Returns the literal Card4.
		/// </summary>
		public static Card Card4 = new Card4();

		/// <summary>
		/// All available choices.
		/// </summary>
		public static Card[] AllCards = new Card[]
		{
			Card1, Card2, Card3,
			Card4
		};
		#endregion
		
		/// <summary>
		/// Returns a parameter which is actually set to ascii program messages.
		/// </summary>
		/// <returns>ascii parameter string</returns>
		public abstract string ToParameterString();
	}

	/// <summary>
	/// Card selected to all slots.
	/// </summary>
	[XmlRoot("CardAll", Namespace="Agilent.B1500.Instrumentation.Models.DalroVik.Intrinsics")]
	public class CardAll : Card
	{
		/// <summary>
		/// Returns a parameter which is actually set to ascii program messages.
		/// </summary>
		/// <returns>"ALL"</returns>
		public override string ToParameterString() { return "ALL"; }
	}

	/// <summary>
	/// Card selected to first slot.
	/// </summary>
	[XmlRoot("Card1", Namespace="Agilent.B1500.Instrumentation.Models.DalroVik.Intrinsics")]
	public class Card1 : Card
	{
		/// <summary>
		/// Returns a parameter which is actually set to ascii program messages.
		/// </summary>
		/// <returns>"1"</returns>
		public override string ToParameterString() { return "1"; }
	}
	
	/// <summary>
	/// Card selected to second slot.
	/// </summary>
	[XmlRoot("Card2", Namespace="Agilent.B1500.Instrumentation.Models.DalroVik.Intrinsics")]
	public class Card2 : Card
	{
		/// <summary>
		/// Returns a parameter which is actually set to ascii program messages.
		/// </summary>
		/// <returns>"2"</returns>
		public override string ToParameterString() { return "2"; }
	}
	
	/// <summary>
	/// Card selected to third slot.
	/// </summary>
	[XmlRoot("Card3", Namespace="Agilent.B1500.Instrumentation.Models.DalroVik.Intrinsics")]
	public class Card3 : Card
	{
		/// <summary>
		/// Returns a parameter which is actually set to ascii program messages.
		/// </summary>
		/// <returns>"3"</returns>
		public override string ToParameterString() { return "3"; }
	}

	/// <summary>
	/// Card selected to fourth slot.
	/// </summary>
	[XmlRoot("Card4", Namespace="Agilent.B1500.Instrumentation.Models.DalroVik.Intrinsics")]
	public class Card4 : Card
	{
		/// <summary>
		/// Returns a parameter which is actually set to ascii program messages.
		/// </summary>
		/// <returns>"4"</returns>
		public override string ToParameterString() { return "4"; }
	}
}

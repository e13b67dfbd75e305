/// <summary>
/// Generic materials of ASCII program messages, shared by instrument specific classes.
/// </summary>
namespace Agilent.B1500.Instrumentation.Models.Generic.Intrinsics
{
	/// <summary>
	/// A parameter of an ASCII program message.
	/// </summary>
	public interface IAsciiCommandParameter
	{
		/// <summary>
		/// Returns a parameter which is actually set to ascii program messages.
		/// </summary>
		/// <returns>ascii parameter string</returns>
		string ToParameterString();
	}

	/// <summary>
	/// A marker interface of ASCII program messages.
	/// </summary>
	public interface IAsciiCommand
	{
	}

	/// <summary>
	/// Base class of ASCII program messages. ToString() returns the text a caller sends.
	/// </summary>
	public abstract class AsciiCommand
	{
		/// <summary>
		/// (Read Only) Command mnemonic, with the space that precedes any parameter.
		/// </summary>
		protected abstract string Mnemonic { get; }

		/// <summary>
		/// Override to assemble the program message of this instance.
		/// </summary>
		/// <returns>The command string this instance represents.</returns>
		protected abstract string Compose();

		/// <summary>
		/// Returns the mnemonic followed by the parameters separated with commas.
		/// </summary>
		/// <param name="parameters">parameters in the order they are sent</param>
		/// <returns>The command string.</returns>
		protected string Assemble(IAsciiCommandParameter[] parameters)
		{
			string[] texts = new string[parameters.Length];
			for(int index = 0; index < parameters.Length; ++index)
			{
				texts[index] = parameters[index].ToParameterString();
			}
			return Mnemonic + string.Join(",", texts);
		}

		/// <summary>
		/// Returns the program message of this instance.
		/// </summary>
		/// <returns>The command string this instance represents.</returns>
		public override string ToString() { return Compose(); }
	}

	/// <summary>
	/// Base class of responses to ASCII queries.
	/// </summary>
	public abstract class AsciiQueryResponse
	{
	}

	/// <summary>
	/// IEEE 488.2 "*IDN?" query.
	/// </summary>
	public class IdnQ488_2 : AsciiCommand
	{
		/// <summary>
		/// (Read Only) "*IDN?".
		/// </summary>
		protected override string Mnemonic { get { return "*IDN?"; } }

		/// <summary>
		/// The mnemonic alone, as no parameter follows.
		/// </summary>
		protected override string Compose() { return Assemble(new IAsciiCommandParameter[0]); }
	}

	/// <summary>
	/// IEEE 488.2 "*OPC?" query.
	/// </summary>
	public class OpcQ488_2 : AsciiCommand
	{
		/// <summary>
		/// (Read Only) "*OPC?".
		/// </summary>
		protected override string Mnemonic { get { return "*OPC?"; } }

		/// <summary>
		/// The mnemonic alone, as no parameter follows.
		/// </summary>
		protected override string Compose() { return Assemble(new IAsciiCommandParameter[0]); }
	}

	/// <summary>
	/// IEEE 488.2 "*TST?" query.
	/// </summary>
	public class TstQ488_2 : AsciiCommand
	{
		/// <summary>
		/// (Read Only) "*TST?".
		/// </summary>
		protected override string Mnemonic { get { return "*TST?"; } }

		/// <summary>
		/// The mnemonic alone, as no parameter follows.
		/// </summary>
		protected override string Compose() { return Assemble(new IAsciiCommandParameter[0]); }
	}

	/// <summary>
	/// IEEE 488.2 "*RST" command.
	/// </summary>
	public class Rst488_2 : AsciiCommand
	{
		/// <summary>
		/// (Read Only) "*RST".
		/// </summary>
		protected override string Mnemonic { get { return "*RST"; } }

		/// <summary>
		/// The mnemonic alone, as no parameter follows.
		/// </summary>
		protected override string Compose() { return Assemble(new IAsciiCommandParameter[0]); }
	}
}

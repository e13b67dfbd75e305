/// <summary>
/// Library provides its specific instances.
/// </summary>
namespace Agilent.B1500.Instrumentation.Models.DalroVik.Intrinsics
{
	#region "NullPreset "
	/// <summary>
	/// Null version for generic preset without its concrete instance.
	/// </summary>
	public class NullPreset : IPreset
	{
		/// <summary>
		/// This empty array is shared by all NullPreset instances, so a preset sends no commands.
		/// </summary>
		private static ICommand[] commands = new ICommand[0];

		/// <summary>
		/// Returns the collection of Data.ScpiCommand objects.
		/// </summary>
		public ICommand[] Commands { get { return commands; } }
	}
	#endregion



	#region "DalroVikPreset "
	/// <summary>
	/// A Preset object provides the default values of instrument configuration.
	/// </summary>
	/// <remarks>
	/// <p>Configures each instrument settings to the default state.</p> 
	/// </remarks>
	public class DalroVikPreset : IPreset
	{
		/// <summary>
		/// The commands are sent in array order: routing function first, then connection rule, then
		/// the bias and analog-ground disables on all cards.
		/// </summary>
		private static ICommand[] commands
			= new ICommand[]
			  {
				  new RouteFunction(RouteFunction.FuctionMode.NConfig),
				  new RouteConnectionRule(Card.All, RouteConnectionRule.Rules.Free),
				  new RouteBiasChannelDisableCard(Card.All),
				  new RouteAGndChannelDisableCard(Card.All)
			  };

		/// <summary>
		/// Returns the collection of Data.ScpiCommand objects used by Preset method.
		/// </summary>
		public ICommand[] Commands { get { return commands; } }
	}
	#endregion



	#region "AgE5250APreset "
	/// <summary>
	/// A Preset object provides the default values of instrument configuration.
	/// </summary>
	/// <remarks>
	/// <p>Configures each instrument settings to the default state.</p> 
	/// </remarks>
	public class AgE5250APreset : IPreset
	{
		/// <summary>
		/// This matches the B220xA preset without the analog-ground disable command.
		/// </summary>
		private static ICommand[] commands
			= new ICommand[]
			  {
				  new RouteFunction(RouteFunction.FuctionMode.NConfig),
				  new RouteConnectionRule(Card.All, RouteConnectionRule.Rules.Free),
				  new RouteBiasChannelDisableCard(Card.All)
			  };

		/// <summary>
		/// Returns the collection of Data.ScpiCommand objects used by Preset method.
		/// </summary>
		public ICommand[] Commands { get { return commands; } }
	}
	#endregion
}

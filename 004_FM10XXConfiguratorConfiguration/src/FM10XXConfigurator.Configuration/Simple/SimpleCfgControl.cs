namespace FM10XXConfigurator.Configuration.Simple
{
	/// <summary>
	/// Simple configuration view: the manager hands it the Profile and ends its edits like the panels'.
	/// </summary>
	public class SimpleCfgControl : ConfigurationPanelUserControl, IConfigurationControl
	{
	}
}

using FM10XXConfigurator.Configuration.UI.UserControls;

namespace FM10XXConfigurator.Configuration
{
    partial class FeaturesControl
    {
    }
}

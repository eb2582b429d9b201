using System.Windows.Forms;
using FM10XXConfigurator.Configuration.Extensions;
using FM10XXConfigurator.Configuration.Microcontrollers;

namespace FM10XXConfigurator.Configuration
{
    public sealed partial class FeaturesControl : Control
    {
        public FeaturesControl()
        {
        }
    }
}

/*
 * Declares a sealed control that has only an empty parameterless constructor.
 */
using System.Windows.Forms;
using FM10XXConfigurator.Configuration.Extensions;

namespace FM10XXConfigurator.Configuration
{
    public sealed partial class FeaturesControl : Control
    {
        public FeaturesControl()
        {
        }
    }
}

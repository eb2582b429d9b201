/*
 * Lets a panel get or set its Profile and commit pending edits.
 */
using FM10XXConfigurator.Common;

namespace FM10XXConfigurator.Configuration
{
    public interface IConfigurationControl
    {
        Profile Profile { get; set; }

        void EndEdit();
    }
}

/*
 * Reports whether something is available for a profile, given the supplied PidMasks.
 */
using FM10XXConfigurator.Common;

namespace FM10XXConfigurator.Configuration.Obd
{
    public interface IPidAvailability
    {
        bool IsAvailable(Profile profile, PidMasks pidMasks);
    }
}

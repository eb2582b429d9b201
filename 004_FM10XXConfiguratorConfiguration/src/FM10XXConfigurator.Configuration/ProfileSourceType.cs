/*
 * Records where a profile was loaded from. Zero means nothing is loaded yet.
 */
namespace FM10XXConfigurator.Configuration
{
    public enum ProfileSourceType
    {
        NotLoaded = 0,
        Device = (1),
        File = (2)
    }
}

namespace FM10XXConfigurator.Configuration
{
    partial class FeaturesControl
    {
    }
}

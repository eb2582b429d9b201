/*
 * Exposes one read-write boolean flag for packets that implement it.
 */
namespace FM10XXConfigurator.Protocol.Requesting
{
    interface ISimpleConfigurationComparePacket
    {
        bool SimpleConfigurationCompare { get; set; }
    }
}

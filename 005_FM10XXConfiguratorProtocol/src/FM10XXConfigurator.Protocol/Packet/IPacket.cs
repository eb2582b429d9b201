/*
 * An empty internal interface with no members to implement.
 */
namespace FM10XXConfigurator.Protocol
{
    internal interface IPacket
    {
    }
}

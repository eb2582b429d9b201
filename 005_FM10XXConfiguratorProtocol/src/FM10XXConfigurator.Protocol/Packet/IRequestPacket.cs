/*
 * Request packet that exposes its request text and builds a response packet from input.
 */
namespace FM10XXConfigurator.Protocol
{
    internal interface IRequestPacket : IPacket
    {
        string Request
        {
            get;
        }

        IResponsePacket ResponsePacket(string input);
    }
}

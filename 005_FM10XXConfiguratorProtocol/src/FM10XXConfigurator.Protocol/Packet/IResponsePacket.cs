/*
 * Response packet that exposes its response text and a validity flag.
 */
namespace FM10XXConfigurator.Protocol
{
    internal interface IResponsePacket : IPacket
    {
        bool IsValid
        {
            get;
        }

        string Response
        {
            get;
        }
    }
}

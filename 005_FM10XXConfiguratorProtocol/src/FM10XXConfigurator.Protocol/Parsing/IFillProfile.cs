/*
 * Contract for a response packet that writes its parsed values into a Profile.
 */
using FM10XXConfigurator.Common;

namespace FM10XXConfigurator.Protocol.Parsing
{
    internal interface IFillProfile : IResponsePacket
    {
        void FillProfile(Profile profile);
        string DefaultValue { get; }
        bool TryMatch(string input);
    }
}

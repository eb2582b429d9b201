/*
 * Provides null-tolerant validity checks on IResponsePacket; the two methods are exact opposites,
 * and a null packet never counts as valid.
 */
namespace FM10XXConfigurator.Protocol.Extensions
{
    internal static class ResponsePacketExtensions
    {
        internal static bool IsNotNullAndIsValid(this IResponsePacket responsePacket)
        {
            return responsePacket != null && responsePacket.IsValid;
        }

        internal static bool IsNullOrNotValid(this IResponsePacket responsePacket)
        {
            return responsePacket == null || !responsePacket.IsValid;
        }
    }
}

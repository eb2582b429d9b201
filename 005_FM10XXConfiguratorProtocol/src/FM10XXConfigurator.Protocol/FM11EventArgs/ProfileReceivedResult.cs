/*
 * Outcome of receiving a profile; Ok is 0, so a default value reads as Ok.
 */
namespace FM10XXConfigurator.Protocol.FM11EventArgs
{
    public enum ProfileReceivedResult
    {
        Ok,
        Failed,
        NotReceived
    }
}

/*
 * Declares nine OBD states, from NotStarted through data requesting, Idle and ReStart.
 */
namespace FM10XXConfigurator.Protocol
{
    public enum ObdState
    {
        NotStarted,
        Init,
        StnDetect,
        StnConfig,
        ProtocolDetection,
        CheckObdConfig,
        ObdDataRequesting,
        Idle,
        ReStart
    }
}

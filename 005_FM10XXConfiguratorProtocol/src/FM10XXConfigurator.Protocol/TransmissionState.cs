/*
 * Transmission stages with implicit values 0–4; default(TransmissionState) is UARTBootModeEntered.
 */
namespace FM10XXConfigurator.Protocol
{
    public enum TransmissionState
    {
        UARTBootModeEntered,
        TransmissionStarted,
        TransmissionProgressChanged,
        TransmissionEnded,
        FileTransmitted
    }
}

namespace FM10XXConfigurator.Protocol
{
    /// <summary>
    /// Result of a firmware file transmission, numbered as the main window's TransmissionState_N texts.
    /// </summary>
    public enum TransmissionResult
    {
        Success,
        Failed,
        None,
        InvalidFirmware,
        FileTooBig
    }
}

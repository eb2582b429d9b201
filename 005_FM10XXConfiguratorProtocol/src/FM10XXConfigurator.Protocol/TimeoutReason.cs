namespace FM10XXConfigurator.Protocol
{
    /// <summary>
    /// The job that got no answer from the device in time.
    /// </summary>
    public enum TimeoutReason
    {
        Connect,
        Login,
        ReadProfile,
        WriteProfile,
        Request
    }
}

namespace FM10XXConfigurator.Protocol
{
    /// <summary>
    /// SIM PIN state reported by the device (both spellings of the response classes).
    /// </summary>
    public enum PinState
    {
        Success,
        RequireAction,
        Init,
        Warning,
        NotProtected,
        SUCCESS = Success,
        REQUIRE = RequireAction,
        INIT = Init,
        WARNING = Warning,
        UNKNOWN = NotProtected
    }
}

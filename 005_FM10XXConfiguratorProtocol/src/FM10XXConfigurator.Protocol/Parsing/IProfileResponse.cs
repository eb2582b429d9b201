namespace FM10XXConfigurator.Protocol.Parsing
{
    /// <summary>
    /// Marks a filler of a profile packet (P:), the answer to P:get_profile.
    /// </summary>
    internal interface IProfileResponse : IFillProfile
    {
    }
}

namespace FM10XXConfigurator.Protocol.Parsing
{
    /// <summary>
    /// Marks a filler of a global parameter packet (S:), the answer to S:get_param.
    /// </summary>
    internal interface IGlobalProfileResponse : IFillProfile
    {
    }
}

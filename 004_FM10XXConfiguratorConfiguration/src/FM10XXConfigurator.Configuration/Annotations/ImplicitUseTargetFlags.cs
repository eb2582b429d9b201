namespace FM10XXConfigurator.Configuration.Annotations
{
    [System.Flags()]
    public enum ImplicitUseTargetFlags
    {
        /// <summary>
        /// Default is Itself (1); WithMembers is 1 | 2 = 3.
        /// </summary>
        Default = Itself,

        Itself = 1,

        /// <summary>Members of entity marked with attribute are considered used.</summary>
        Members = 2,

        /// <summary> Entity marked with attribute and all its members considered used. </summary>
        WithMembers = Itself | Members
    }
}

using System;

namespace FM10XXConfigurator.Configuration.Annotations
{
    /// <summary>
    /// Indicates that the value of the marked element can never be <c>null</c>.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Parameter | AttributeTargets.Property | AttributeTargets.Field)]
    public sealed class NotNullAttribute : Attribute
    {
    }
}

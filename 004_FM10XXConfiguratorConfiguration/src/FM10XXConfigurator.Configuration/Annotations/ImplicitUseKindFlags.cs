/*
 * Bit flags that can be combined with |. Default is Access | Assign |
 * InstantiatedWithFixedConstructorSignature, which is 1 + 2 + 4 = 7.
 */
namespace FM10XXConfigurator.Configuration.Annotations
{
    [System.Flags()]
    public enum ImplicitUseKindFlags
    {
        Default = Access | Assign | InstantiatedWithFixedConstructorSignature,

        Access = 1,

        Assign = 2,

        InstantiatedWithFixedConstructorSignature = 4,

        InstantiatedNoFixedConstructorSignature = 8
    }
}

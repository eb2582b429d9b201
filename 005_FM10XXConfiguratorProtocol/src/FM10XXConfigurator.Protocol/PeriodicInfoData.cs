/*
 * Combinable flags: All, 0x03, is ActualProfile and CodeVersion together.
 */
using System;

namespace FM10XXConfigurator.Protocol
{
    [Flags]
    public enum PeriodicInfoData
    {
        ActualProfile = 0x01,
        CodeVersion = 0x02,
        All = 0x03,
    }
}

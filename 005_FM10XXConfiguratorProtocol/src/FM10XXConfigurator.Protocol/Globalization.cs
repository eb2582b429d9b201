using System;
using System.Globalization;

namespace FM10XXConfigurator.Protocol
{
    /// <summary>
    /// Number format of the device's packets.
    /// </summary>
    internal static class Globalization
    {
        public static IFormatProvider FormatProvider => CultureInfo.InvariantCulture;
    }
}

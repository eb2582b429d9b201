/*
 * Compares boxed doubles after rounding each one to about seven significant digits. GetHashCode
 * uses the same rounding, so values that compare equal also hash equal.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Globalization;

namespace FM10XXConfigurator.Protocol.Requesting
{
    internal class DoubleComparer : IEqualityComparer
    {
        private const int Precision = 7;

        #region IEqualityComparer Members

        public bool Equals(object x, object y)
        {
            // Both arguments must be boxed doubles, or these unboxing casts throw.
            double xDbl = (double)x;
            double yDbl = (double)y;

            int dec, dec2;

            // The digit count of the rounded integer part sets how many decimals survive. For
            // 123.456789, the integer part is 123 (3 digits), so dec is 4 and the value becomes
            // 123.4568. Integer parts of seven or more digits keep no decimals.
            double intx = Math.Abs(Math.Round(xDbl, 0));
            dec = intx.ToString(CultureInfo.InvariantCulture).Length;
            dec = dec >= Precision ? 0 : Precision - dec;

            double inty = Math.Abs(Math.Round(yDbl, 0));
            dec2 = inty.ToString(CultureInfo.InvariantCulture).Length;
            dec2 = dec2 >= Precision ? 0 : Precision - dec2;

            double doublex = Math.Round(xDbl * Math.Pow(10, dec)) / Math.Pow(10, dec);
            double doubley = Math.Round(yDbl * Math.Pow(10, dec2)) / Math.Pow(10, dec2);

            return doublex.Equals(doubley);
        }

        public int GetHashCode(object obj)
        {
            double dbl = (double)obj;
            // This repeats the rounding in Equals, so two values that Equals treats as equal
            // produce the same hash.
            int dec = Math.Abs(Math.Round(dbl, 0)).ToString(CultureInfo.InvariantCulture).Length;
            dec = dec >= Precision ? 0 : Precision - dec;
            return (Math.Round(dbl * Math.Pow(10, dec)) / Math.Pow(10, dec)).GetHashCode();
        }

        #endregion
    }
}

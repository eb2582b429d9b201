/*
 * Reads the odometer save confirmation "S:ODO_SAVED:<digit>" and reports whether the device saved
 * the value, waiting up to six seconds.
 */
#region Using Directives

using System;
using System.Text.RegularExpressions;
using Jalterex.Logging;

#endregion

namespace FM10XXConfigurator.Protocol.Response
{
    internal class SaveOdometerResponse : ResponsePacketBase
    {
        private static readonly Regex OdometerRegex =
            new Regex(
@"S:ODO_SAVED:(?<Result>\d)" +
Constants.ResponsePacketEndToken,
                RegexOptions.Compiled | RegexOptions.CultureInvariant
            );

        public SaveOdometerResponse()
            : base()
        {
            this.Timeout = new TimeSpan(0, 0, 6);
        }

        public override Regex ResponseRegex
        {
            get { return OdometerRegex; }
        }

        public bool Saved
        {
            get
            {
                var responseMatch = this.ResponseMatch;

                if (responseMatch == null)
                {
                    return false;
                }

                // Only the digit 1 counts as saved. Before any TryMatch the null check returns
                // false, but after a failed match the group is empty and byte.Parse throws
                // FormatException.
                return byte.Parse(responseMatch.Groups["Result"].Value) == 1;
            }
        }

        public override string Response
        {
            get { return this.ResponseMatch.Value; }
        }
    }
}

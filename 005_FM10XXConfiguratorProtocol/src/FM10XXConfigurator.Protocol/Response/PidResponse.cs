/*
 * Parses the PID reply of five unsigned decimal numbers into a PidMasks value, allowing five
 * seconds for the reply.
 */
#region Using Directives

using System;
using System.Text.RegularExpressions;
using FM10XXConfigurator.Common;
using Jalterex.Logging;

#endregion

namespace FM10XXConfigurator.Protocol.Response
{
    internal class PidResponse : ResponsePacketBase
    {
        /// <summary>
        /// All five numbers are required and comma-separated; a reply with fewer numbers does not
        /// match.
        /// </summary>
        private static readonly Regex PidsRegex =
            new Regex(
                @"pids:(?<pids01_20>\d+),(?<pids21_40>\d+),(?<pids41_60>\d+),(?<pids61_80>\d+),(?<pidsInternal>\d+)" +
                Constants.ResponsePacketEndToken,
                RegexOptions.Compiled | RegexOptions.CultureInvariant
            );

        public PidResponse()
        {
            this.Timeout = new TimeSpan(0, 0, 5);
        }

        public override Regex ResponseRegex
        {
            get { return PidsRegex; }
        }

        public override string Response
        {
            get { return this.ResponseMatch.Value; }
        }

        public PidMasks PidMasks
        {
            // Built fresh on every read from the current match, passing the five numbers to the
            // PidMasks constructor in reply order.
            get
            {
                var pidsMask01_20 = ParseResultGroup("pids01_20");
                var pidsMask21_40 = ParseResultGroup("pids21_40");
                var pidsMask41_60 = ParseResultGroup("pids41_60");
                var pidsMask61_80 = ParseResultGroup("pids61_80");
                var pidsInternal = ParseResultGroup("pidsInternal");

                return new PidMasks(pidsMask01_20, pidsMask21_40, pidsMask41_60, pidsMask61_80, pidsInternal);
            }
        }

        private uint ParseResultGroup(string group)
        {
            // uint.Parse throws OverflowException for a value above 4294967295, and
            // FormatException after a failed match, when the group is empty.
            return uint.Parse(this.ResponseMatch.Groups[group].Value);
        }
    }
}

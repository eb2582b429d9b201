/*
 * Matches a "[SIMPIN]->" reply and returns all the text after the arrow, up to the end token, as
 * Response.
 */
using System;
using System.Text.RegularExpressions;
using FM10XXConfigurator.Common;

namespace FM10XXConfigurator.Protocol.Response
{
    internal class SimPinRegResponse : ResponsePacketBase
    {
        private static readonly Regex RegSimPinRegex = new Regex(
           @"\[SIMPIN\]->(?<regSimPinResponse>.+)" + Constants.ResponsePacketEndToken,
           RegexOptions.Compiled | RegexOptions.CultureInvariant);

        public SimPinRegResponse()
        {
            // SIM PIN registration replies are waited for using the SIM PIN state timeout, taken
            // as milliseconds.
            Timeout = TimeSpan.FromMilliseconds(GpsSerialPortConstants.WaitSimPinStateTimeout);
        }

        public override Regex ResponseRegex
        {
            get { return RegSimPinRegex; }
        }

        public override string Response
        {
            get { return ResponseMatch.Groups["regSimPinResponse"].Value; }
        }
    }
}

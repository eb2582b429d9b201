/*
 * Reads the version text from a P:Version reply into the first profile row. Fill does not fall
 * back to DefaultValue: an unmatched input changes nothing and returns false. It reads
 * _Profile[0], so a profile row, such as the one ProfileParserStart adds, must exist first.
 */
using FM10XXConfigurator.Common;
using System.Text.RegularExpressions;

namespace FM10XXConfigurator.Protocol.Parsing
{
    internal class ProfileParserVersion : IProfileParser
    {
        private string input;
        private static readonly Regex verRegex =
            new Regex(
                @"P:Version:(Ver:)?(?<version>.*)\s*" +
                Constants.ResponsePacketEndToken, RegexOptions.Compiled | RegexOptions.CultureInvariant);

        public bool Fill(string input, Profile profile, out bool suppliedInputParsed)
        {
            Match match = verRegex.Match(input);

            suppliedInputParsed = match.Success;
            this.input = input;
            if (match.Success)
            {
                // The greedy capture also takes surrounding spaces, and Trim drops them, so "Ver:
                // 01.02 " gives "01.02".
                profile._Profile[0].Version = match.Groups["version"].Value.Trim();
                
                return true;
            }
            return false;
        }

        public string DefaultValue
        {
            get
            {
                return "P:Version:Ver:01.00" + Constants.ResponsePacketEndToken;
            }
        }

        public short ID
        {
            get
            {
                return (short)ParserID.Version;
            }
        }

    }
}

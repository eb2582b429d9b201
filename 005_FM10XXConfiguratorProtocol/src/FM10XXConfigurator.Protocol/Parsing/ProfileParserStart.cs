/*
 * Recognises the P:Start_Profile reply and adds a new profile row whose ProfileId is the single
 * digit it carries. Fill does not fall back to a default: an unmatched input adds nothing and
 * returns false. DefaultValue echoes whatever input the last Fill call received, and it is null
 * before the first call.
 */
using FM10XXConfigurator.Common;
using System.Globalization;
using System.Text.RegularExpressions;

namespace FM10XXConfigurator.Protocol.Parsing
{
    internal class ProfileParserStart : IProfileParser
    {
        /// <summary>
        /// Holds the last text passed to Fill, which DefaultValue returns.
        /// </summary>
        private string input;
        private static readonly Regex startRegex =
            new Regex(
                @"P:Start_Profile:(?<id>\d)\s*" +
                Constants.ResponsePacketEndToken, RegexOptions.Compiled | RegexOptions.CultureInvariant);

        public bool Fill(string input, Profile profile, out bool suppliedInputParsed)
        {
            Match match = startRegex.Match(input);

            suppliedInputParsed = match.Success;
            this.input = input;
            if (match.Success)
            {
                short id;
                if (short.TryParse(match.Groups["id"].Value, NumberStyles.Integer, Globalization.FormatProvider, out id))
                {
                    Profile.ProfileRow row = profile._Profile.NewProfileRow();
                    row.ProfileId = id;

                    profile._Profile.AddProfileRow(row);
                }

                return true;
            }
            return false;
        }

        public string DefaultValue
        {
            get
            {
                return input;
            }
        }

        public short ID
        {
            get
            {
                return (short)ParserID.StartProfile;
            }
        }
    }
}

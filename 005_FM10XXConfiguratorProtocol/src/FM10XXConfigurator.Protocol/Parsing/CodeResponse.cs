/*
 * Parses a code response packet: the constructor runs a regex once over the input, and both
 * properties read the stored match.
 */
#region Using

using System.Text.RegularExpressions;

#endregion

namespace FM10XXConfigurator.Protocol.Parsing
{
    public class CodeResponse : IResponsePacket
    {
        /// <summary>
        /// Looks for ":CFG_Gen:", then lazily takes 1 to 24 characters up to an optional hyphen and
        /// the packet end token, so a trailing hyphen is left out of the code.
        /// </summary>
        private static readonly Regex _codeRegex = new Regex(
            ":CFG_Gen:" +
            "(?<code>.{1,24}?)" +
            "-?" +
            Constants.ResponsePacketEndToken,
            RegexOptions.Compiled | RegexOptions.CultureInvariant);

        private Match _match;

        public CodeResponse(string input)
        {
            _match = _codeRegex.Match(input);
        }

        #region IResponsePacket implementation

        public bool IsValid
        {
            get
            {
                return _match.Success;
            }
        }

        public string Response
        {
            get
            {
                // Empty when the match failed, so check IsValid first.
                return _match.Groups["code"].Value;
            }
        }

        #endregion
    }
}

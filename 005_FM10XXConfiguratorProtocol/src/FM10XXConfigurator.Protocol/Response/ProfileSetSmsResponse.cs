/*
 * Recognises the acknowledgement sent once the SMS setting has been processed. Response returns
 * the whole matched text, which must end with the packet end token.
 */
using System.Text.RegularExpressions;

namespace FM10XXConfigurator.Protocol.Response
{
    internal class ProfileSetSmsResponse : ResponsePacketBase
    {
        private static readonly Regex SetProfileResponseRegex = new Regex
        (
            @"\[PARAM\.PARSER\]\->SSMS processed" + Constants.ResponsePacketEndToken
        );

        public override Regex ResponseRegex
        {
            get { return SetProfileResponseRegex; }
        }

        public override string Response
        {
            get { return ResponseMatch.Value; }
        }
    }
}

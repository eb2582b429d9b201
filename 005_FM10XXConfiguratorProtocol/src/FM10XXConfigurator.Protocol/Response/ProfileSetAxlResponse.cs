/*
 * Recognises the acknowledgement that the accelerometer has been configured. Response returns the
 * whole matched text, which must end with the packet end token.
 */
using System.Text.RegularExpressions;

namespace FM10XXConfigurator.Protocol.Response
{
    internal class ProfileSetAxlResponse : ResponsePacketBase
    {
        private static readonly Regex SetProfileResponseRegex = new Regex
        (
            @"\[PARAM\.PARSER\]\->Accelerometer Configured" + Constants.ResponsePacketEndToken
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

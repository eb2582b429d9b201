/*
 * Recognises the acknowledgement that the engine profile was reloaded. Any text may come before
 * the tag on that line, and Response returns the whole matched text.
 */
using System.Text.RegularExpressions;

namespace FM10XXConfigurator.Protocol.Response
{
    internal class ProfileFlashedResponse : ResponsePacketBase
    {
        private static readonly Regex ProfileFlashedRegex = new Regex
        (
            @".*\[PARAM\.PARSER\]->Engine Profile Reloaded" + Constants.ResponsePacketEndToken,
            RegexOptions.Compiled | RegexOptions.CultureInvariant
        );

        public override Regex ResponseRegex { get { return ProfileFlashedRegex; } }

        public override string Response { get { return ResponseMatch.Value; } }
    }
}

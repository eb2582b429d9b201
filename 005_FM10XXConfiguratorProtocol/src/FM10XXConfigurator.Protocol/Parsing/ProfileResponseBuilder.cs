/*
 * Extracts profile response packets from raw input and queues them. TryBuild applies one regex
 * across the whole string, so each packet found becomes its own ProfileResponse in left-to-right
 * order; it returns false only when nothing matched. The queue persists across calls, so packets
 * from several reads accumulate. Callers should check HasProfileResponse before
 * GetProfileResponse, because Dequeue throws on an empty queue.
 */
using FM10XXConfigurator.Protocol.Parsing;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace FM10XXConfigurator.Protocol.Parsing
{
    /// <summary>
    /// Checks for split responses which are actually part of one response
    /// </summary>
    internal class ProfileResponseBuilder
    {
        /// <summary>
        /// A packet is a P:name or S:SMS_Event(Numbers) header, a colon, a non-empty body
        /// containing no end-token characters, and then the end token.
        /// </summary>
        private static readonly string _ProfilePacketPattern =
            string.Format(Globalization.FormatProvider,
                "((P:(\\w+|\\w+_\\w+|P:Version))|(S:SMS_Event)|(S:SMS_EventNumbers)):([^{0}])+{0}",
                Constants.ResponsePacketEndToken);

        private static readonly Regex _ProfilePacketRegex = new Regex(_ProfilePacketPattern,
            RegexOptions.CultureInvariant | RegexOptions.Compiled);

        private Queue<ProfileResponse> _responses;

        public ProfileResponseBuilder()
        {
            _responses = new Queue<ProfileResponse>();
        }

        public bool TryBuild(string input)
        {
            var matches = _ProfilePacketRegex.Matches(input);

            if (matches.Count > 0)
            {
                foreach (Match match in matches)
                {
                    if (match.Success)
                        _responses.Enqueue(new ProfileResponse(match.Value));
                }

                return true;
            }

            return false;
        }

        public ProfileResponse GetProfileResponse()
        {
            return _responses.Dequeue();
        }

        public bool HasProfileResponse => _responses.Count > 0;
    }
}

/*
 * Recognises the OBD application status line and maps its state name onto the ObdState enum,
 * waiting up to two seconds for the reply.
 */
using FM10XXConfigurator.Common;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace FM10XXConfigurator.Protocol.Response
{
    using Jalterex.Logging;

    internal class ObdStateResponse : ResponsePacketBase
    {
        /// <summary>
        /// Matching ignores case, so "obd app: idle" is accepted. The state names here must stay in
        /// step with the keys of _obdStates.
        /// </summary>
        private static readonly Regex ObdStateRegex =
            new Regex(
@"OBD APP: (?<obdState>NOT STARTED|INIT|STN DETECT|STN CONFIG|PROTOCOL DETECTION|CHECK OBD CONFIG|OBD DATA REQUESTING|IDLE|RESTART)" +
Constants.ResponsePacketEndToken,
                RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.CultureInvariant
            );

        /// <summary>
        /// Lookup table from reply text to enum value, with one entry for each alternative in the
        /// regex, nine in all.
        /// </summary>
        private readonly KeyValuePair<string, ObdState>[] _obdStates =
        {
            new KeyValuePair<string, ObdState>("NOT STARTED", ObdState.NotStarted),
            new KeyValuePair<string, ObdState>("INIT", ObdState.Init),
            new KeyValuePair<string, ObdState>("STN DETECT", ObdState.StnDetect),
            new KeyValuePair<string, ObdState>("STN CONFIG", ObdState.StnConfig),
            new KeyValuePair<string, ObdState>("PROTOCOL DETECTION", ObdState.ProtocolDetection),
            new KeyValuePair<string, ObdState>("CHECK OBD CONFIG", ObdState.CheckObdConfig),
            new KeyValuePair<string, ObdState>("OBD DATA REQUESTING", ObdState.ObdDataRequesting),
            new KeyValuePair<string, ObdState>("IDLE", ObdState.Idle),
            new KeyValuePair<string, ObdState>("RESTART", ObdState.ReStart)
        };

        public ObdStateResponse()
        {
            this.Timeout = System.TimeSpan.FromMilliseconds(2000);
        }

        public override Regex ResponseRegex
        {
            get { return ObdStateRegex; }
        }

        public override string Response
        {
            // Returns the state text with the casing the device sent.
            get { return ResponseMatch.Groups["obdState"].Value; }
        }

        public ObdState ObdState
        {
            get
            {
                // Compares without regard to case, in line with the regex option, so a successful
                // match always finds a key. After a failed match the text is empty, and
                // FirstOrDefault gives the enum's zero value.
                return _obdStates.Where(obdState => Response.Equals(obdState.Key, System.StringComparison.InvariantCultureIgnoreCase))
                    .Select(obdState => obdState.Value).FirstOrDefault();
            }
        }
    }
}

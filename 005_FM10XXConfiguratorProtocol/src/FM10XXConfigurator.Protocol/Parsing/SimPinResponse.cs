using System.Text.RegularExpressions;

namespace FM10XXConfigurator.Protocol.Parsing
{
    /// <summary>
    ///  Parse Simpin state in respect of incoming string
    /// </summary>
    public class SimPinResponse : IResponsePacket
    {
        private static readonly Regex simpinRegex = new Regex(@"\[SIMPIN\.STATE\]:(?<simpinState>.+)" + Constants.ResponsePacketEndToken,
            RegexOptions.CultureInvariant | RegexOptions.Compiled);
        private Match _simpinMatch;

        /// <summary>
        /// Requires simpin state that user is required to enter some info
        /// </summary>
        private static readonly Regex requireSimpinStateRegex = new Regex(@"(?<requireSimPinState>((NEED PIN\b)|(WRONG PIN)|(SIM NOT REGISTERED)|(PIN ENTER LIMIT)))",
            RegexOptions.CultureInvariant | RegexOptions.Compiled);

        /// <summary>
        /// Requires simpin state that user is required to wait
        /// </summary>
        private static readonly Regex initSimpinStateRegex = new Regex(@"(?<initSimPinState>(INIT)|(USER ENTERING PIN))",
            RegexOptions.CultureInvariant | RegexOptions.Compiled);

        /// <summary>
        /// Requires simpin state that user is required to do some warning actions
        /// </summary>
        private static readonly Regex warningSimpinStateRegex = new Regex(@"(?<warningSimPinState>((NO SIM)|(NEED PUK)|(NEED PIN2)|(NEED PUK2)))",
            RegexOptions.CultureInvariant | RegexOptions.Compiled);

        /// <summary>
        /// Success simpin state
        /// </summary>
        private static readonly Regex successSimpinStateRegex = new Regex(@"(?<warningSimPinState>WORKING,.+)",
            RegexOptions.CultureInvariant | RegexOptions.Compiled);

        public SimPinResponse(string input)
        {
            // Keeps the state text after "[SIMPIN.STATE]:". On no match, Response is empty and
            // PinState returns NotProtected.
            _simpinMatch = simpinRegex.Match(input);
        }

        public bool IsValid => _simpinMatch.Success;

        /// <summary>
        /// Simpin state
        /// </summary>
        public PinState PinState
        {
            get
            {
                // The order of these checks matters. The patterns are unanchored, so "WORKING," is
                // tested first. "NEED PIN\b" does not match "NEED PIN2", which falls through to
                // Warning, and "NEED PUK" also covers "NEED PUK2".
                if (successSimpinStateRegex.Match(Response).Success)
                    return PinState.Success;
                if (requireSimpinStateRegex.Match(Response).Success)
                    return PinState.RequireAction;
                if (initSimpinStateRegex.Match(Response).Success)
                    return PinState.Init;
                if (warningSimpinStateRegex.Match(Response).Success)
                    return PinState.Warning;
                else
                    return PinState.NotProtected;
            }
        }

        public string Response => _simpinMatch.Groups["simpinState"].Value;
    }
}

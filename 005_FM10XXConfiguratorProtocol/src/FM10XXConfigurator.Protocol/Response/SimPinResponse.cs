/*
 * Matches a "[SIMPIN.STATE]:" reply and exposes the state text as Response. PinState classifies
 * that text by testing it against four unanchored patterns in a fixed order. Because the patterns
 * are unanchored, each keyword may appear anywhere in the state text.
 */
using System.Text.RegularExpressions;
using FM10XXConfigurator.Common;

// ReSharper disable once CheckNamespace
namespace FM10XXConfigurator.Protocol.Response
{
    internal class SimPinResponse : ResponsePacketBase
    {
        private static readonly Regex SimpinRegex = new Regex(
                @"\[SIMPIN\.STATE\]:(?<simpinState>.+)" + Constants.ResponsePacketEndToken,
               RegexOptions.Compiled | RegexOptions.CultureInvariant);

        private static readonly Regex RequireSimpinStateRegex = new Regex(
                @"(?<requireSimPinState>((NEED PIN\b)|(WRONG PIN)|(SIM NOT REGISTERED)|(PIN ENTER LIMIT)))",
               RegexOptions.Compiled | RegexOptions.CultureInvariant);

        private static readonly Regex InitSimpinStateRegex = new Regex(
               @"(?<initSimPinState>(INIT)|(USER ENTERING PIN))",
              RegexOptions.Compiled | RegexOptions.CultureInvariant);

        private static readonly Regex WarningSimpinStateRegex = new Regex(
              @"(?<warningSimPinState>((NO SIM)|(NEED PUK)|(NEED PIN2)|(NEED PUK2)))",
             RegexOptions.Compiled | RegexOptions.CultureInvariant);
     
        /// <summary>
        /// SUCCESS requires "WORKING," followed by at least one more character.
        /// </summary>
        private static readonly Regex SuccessSimpinStateRegex = new Regex(
             @"(?<warningSimPinState>WORKING,.+)",
            RegexOptions.Compiled | RegexOptions.CultureInvariant);
        /// <summary>
        /// The order of the checks decides overlaps. A "WORKING,…" text is SUCCESS even if it also
        /// contains another keyword, and REQUIRE is tested before INIT and WARNING. "NEED PIN2" is
        /// not REQUIRE, because \b fails between "PIN" and "2", so it falls through to WARNING.
        /// Text that matches none of the patterns gives UNKNOWN.
        /// </summary>
        public PinState PinState
        {
            get
            {
                if (SuccessSimpinStateRegex.Match(Response).Success)
                    return PinState.SUCCESS;
                if (RequireSimpinStateRegex.Match(Response).Success)
                    return PinState.REQUIRE;
                if (InitSimpinStateRegex.Match(Response).Success)
                    return PinState.INIT;
                if (WarningSimpinStateRegex.Match(Response).Success)
                    return PinState.WARNING;
                return PinState.UNKNOWN;
            }
        }

        public override Regex ResponseRegex
        {
            get { return SimpinRegex; }
        }

        public override string Response
        {
            get { return ResponseMatch.Groups["simpinState"].Value; }
        }
    }
}

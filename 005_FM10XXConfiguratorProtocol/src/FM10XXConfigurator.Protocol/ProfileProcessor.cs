/*
 * Validates and applies a received profile. FillProfile first discards pending profile changes.
 * Only when exactly ProfileConstants.ResponseCount packets are present does it check packet 1
 * against the start pattern and the last packet against the end pattern, then pass the whole set
 * to ProfileParseInvoker.Fill. The returned status depends on those two checks and
 * profile.HasData; the parser's own result is only logged.
 */
using FM10XXConfigurator.Protocol.Parsing;
using FM10XXConfigurator.Common;
using FM10XXConfigurator.Protocol.FM11EventArgs;
using System.Collections.Generic;
using Jalterex.Logging;

namespace FM10XXConfigurator.Protocol
{
    /// <summary>
    /// Class for parsing profile string
    /// </summary>
    internal class ProfileProcessor
    {
        readonly ILog _log = LogManager.GetLogger("Protocol.SerialPort.ProfileProcessor");

        private readonly ProfileParseInvoker _profileParser;

        /// <summary>
        /// Creates new profile processor using supplied parser
        /// </summary>
        /// <param name="profileParseInvoker">Parser used to fill profile</param>
        public ProfileProcessor(ProfileParseInvoker profileParseInvoker)
        {
            _profileParser = profileParseInvoker;
        }

        /// <summary>
        /// Try fill profile using supplied packets dictionary
        /// </summary>
        public ProfileReceivedResult FillProfile(Dictionary<short, IResponsePacket> responseDictionary, Profile profile)
        {
            bool parsingResult = false;
            bool firstIsValid = false;
            bool lastIsValid = false;
            bool suppliedInputParsed = false;

            _log.DebugFormat("Profile parsing started. Total packets to parse {0}", responseDictionary.Count);

            //reject any changes since we might update some keywords
            profile.RejectChanges();

            // Packets are keyed 1..ResponseCount, and a missing key makes the dictionary indexer
            // throw. With any other count nothing is parsed and both flags stay false.
            if (responseDictionary.Count == ProfileConstants.ResponseCount)
            {
                var firstPacket = responseDictionary[1];
                var lastPacket = responseDictionary[(short)ProfileConstants.ResponseCount];

                if (ProfileConstants.ProfileStartPacketRegex.IsMatch(firstPacket.Response))
                    firstIsValid = true;

                if (ProfileConstants.ProfileEndPacketRegex.IsMatch(lastPacket.Response))
                    lastIsValid = true;

                Dictionary<string, string> oldNewKeywordCollection;

                // The keyword mapping returned through the out parameter is not used here.
                parsingResult = _profileParser.Fill(responseDictionary, profile, out suppliedInputParsed, out oldNewKeywordCollection);
            }         

            _log.DebugFormat("Profile parsing completed. Result={0}, firstPacket={1},lastPacket={2}, suppliedInputParsed={3}",
                parsingResult, firstIsValid, lastIsValid, suppliedInputParsed);

            // Both ends valid with data gives Ok; exactly one end valid, or no data, gives Failed;
            // anything else gives NotReceived. For example, a wrong packet count yields
            // NotReceived if the profile already has data, and Failed if it does not.
            if ((firstIsValid && lastIsValid && profile.HasData))
                return ProfileReceivedResult.Ok;
            else if ((firstIsValid && !lastIsValid) || (!firstIsValid && lastIsValid) || (!profile.HasData))
                return ProfileReceivedResult.Failed;
            else
                return ProfileReceivedResult.NotReceived;
        }
    }
}

/*
 * Parses the records info reply into an IMEI, a flash type and a data block count. Each property
 * is read from the last match every time it is accessed.
 */
using System;
using System.Text.RegularExpressions;

namespace FM10XXConfigurator.Protocol.Response
{
    internal class RecordsInfoResponse : ResponsePacketBase
    {
        /// <summary>
        /// The leading '.' takes one character before the tag. The imei may be empty, flashType is
        /// anything up to a comma or line break, and dataBlocks may be negative.
        /// </summary>
        private static readonly string RegexString = ".get_records_info:" +
                                                     "(?<imei>\\d*)," +
                                                     "(?<flashType>[^,\\r\\n]*)," +
                                                     "(?<dataBlocks>-?\\d+)" +
                                                     Constants.ResponsePacketEndToken;


        private static readonly Regex RecordsRegex = new Regex
        (
            RegexString,
            RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.CultureInvariant
        );

        public override Regex ResponseRegex
        {
            get { return RecordsRegex; }
        }

        public override string Response
        {
            get { return ResponseMatch.Value; }
        }

        public string Imei { get { return ResponseMatch.Groups["imei"].Value; } }
        public string FlashType { get { return ResponseMatch.Groups["flashType"].Value; } }
        /// <summary>
        /// Convert.ToInt32 throws OverflowException for a count outside the int range.
        /// </summary>
        public int DataBlocks { get { return Convert.ToInt32(ResponseMatch.Groups["dataBlocks"].Value); } }
    }
}

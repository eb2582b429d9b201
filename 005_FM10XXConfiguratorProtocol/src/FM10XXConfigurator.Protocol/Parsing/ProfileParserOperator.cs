/*
 * Reads a P:SOperator reply into 50 OperatorsList rows for the current profile, using DefaultValue
 * when the input doesn't match. The reply holds exactly 50 comma-separated codes, and any of them
 * may be empty.
 */
using FM10XXConfigurator.Common;
using System.Text.RegularExpressions;

namespace FM10XXConfigurator.Protocol.Parsing
{
    internal class ProfileParserOperator : IProfileParser
    {
        private static readonly Regex operatorRegex =
            new Regex(
                @"P:SOperator:(?<operatorCodes>\d*(,\d*){49})" +
                Constants.ResponsePacketEndToken, RegexOptions.Compiled | RegexOptions.CultureInvariant);

        public bool Fill(string input, Profile profile, out bool suppliedInputParsed)
        {
            Match match = operatorRegex.Match(input);

            suppliedInputParsed = match.Success;
            if (!suppliedInputParsed)
            {
                input = DefaultValue;
                match = operatorRegex.Match(input);
            }
            if (match.Success)
            {
                // parse the codes
                string[] codes = match.Groups["operatorCodes"].Value.Split(new char[] { ',' });

                // Split keeps empty pieces, so the pattern's 50 entries map in order to indexes 0
                // to 49.
                for (int i = 0; i < 50; i++)
                {
                    Profile.OperatorsListRow row = profile.OperatorsList.NewOperatorsListRow();
                    row.ProfileId = profile.CurrentProfileId;
                    // An empty code stays empty, while any other code is normalised through
                    // uint.Parse: "00123" is stored as "123". A value beyond uint range throws
                    // OverflowException.
                    row.Code = codes[i].Length == 0 ? codes[i] : uint.Parse(codes[i]).ToString();
                    profile.OperatorsList.AddOperatorsListRow(row);
                }

                return true;
            }
            return false;
        }

        public string DefaultValue
        {
            get
            {
                string operatorCodes = string.Empty;
                // Appends ",0" 49 times after the leading "0", giving 50 zero codes.
                for (int i = 1; i < 50; i++)
                    operatorCodes += ",0";
                return string.Format("P:SOperator:0{0}{1}", operatorCodes, Constants.ResponsePacketEndToken);
            }
        }

        public short ID
        {
            get
            {
                return (short)ParserID.Operator;
            }
        }

    }
}

/*
 * Parses the operator list reply into 50 OperatorsList rows for the current profile. The regex
 * demands exactly fifty comma-separated digit fields, each of which may be empty, so splitting
 * always yields 50 entries in reply order. DefaultValue supplies fifty zero codes.
 */
using System.Text.RegularExpressions;
using FM10XXConfigurator.Common;

// ReSharper disable once CheckNamespace
namespace FM10XXConfigurator.Protocol.Parsing
{
    internal class ProfileResponseOperator : FillProfileBase, IProfileResponse
    {
        private static readonly Regex OperatorsRegex = new Regex(
                    $@"P:SOperator:(?<operatorCodes>\d*(,\d*){{49}}){Constants.ResponsePacketEndToken}",
                    RegexOptions.Compiled | RegexOptions.CultureInvariant);

        public override void FillProfile(Profile profile)
        {
            string[] operatorsStr = ResponseMatch.Groups["operatorCodes"].Value.Split(',');
            for (int i = 0; i < 50; i++)
            {
                Profile.OperatorsListRow operatorsListRow = profile.OperatorsList.NewOperatorsListRow();
                operatorsListRow.ProfileId = profile.CurrentProfileId;
                // Empty fields are kept as empty codes. Other fields are normalised through uint,
                // so "00123" is stored as "123", and a value beyond uint range throws.
                operatorsListRow.Code = operatorsStr[i].Length == 0 ? operatorsStr[i] : uint.Parse(operatorsStr[i]).ToString();
                profile.OperatorsList.AddOperatorsListRow(operatorsListRow);
            }
        }

        public override string DefaultValue
        {
            get
            {
                string operators = string.Empty;
                // The loop starts at 1 because the first "0" is already in the format string,
                // which makes 50 zeros in total.
                for (int i = 1; i < 50; i++)
                {
                    operators += ",0";
                }

                return string.Format("P:SOperator:0{0}{1}", operators, Constants.ResponsePacketEndToken);
            }
        }

        public override Regex ResponseRegex
        {
            get { return OperatorsRegex; }
        }
    }
}

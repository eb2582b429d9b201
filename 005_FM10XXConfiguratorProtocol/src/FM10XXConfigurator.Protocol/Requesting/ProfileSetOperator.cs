/*
 * Request for the operator list of a profile. It passes the "P:SOperator:" prefix and the
 * "OperatorsList" table to SetProfileRequestBase, and expects the "[PARAM.PARSER]->SOPERATOR
 * processed" reply followed by the end token.
 */
using System.Text.RegularExpressions;

using FM10XXConfigurator.Common;

namespace FM10XXConfigurator.Protocol.Requesting
{
    internal class ProfileSetOperator : SetProfileRequestBase
    {
        /// <summary>
        /// Reflection in SetProfileDataInvoker builds this class through this public Profile
        /// constructor, so the signature must stay as it is.
        /// </summary>
        public ProfileSetOperator(Profile profile)
            : base(profile, ProfileName, ProfileDataTableElementNames)
        {
        }

        public override Regex ResponseRegex
        {
            get { return SetProfileResponseRegex; }
        }

        private static readonly string ProfileName = "P:SOperator:";

        private static readonly string[] ProfileDataTableElementNames = new[] {"OperatorsList"};

        private static readonly Regex SetProfileResponseRegex =
            new Regex("\\[PARAM\\.PARSER\\]\\->SOPERATOR processed" + Constants.ResponsePacketEndToken,
                      RegexOptions.Compiled);
    }
}

/*
 * Request for the Sms section of a profile. It passes the "P:SSms:" prefix and the "Sms" table to
 * SetProfileRequestBase, and recognises the "[PARAM.PARSER]->SSMS processed" reply followed by the
 * end token.
 */
using System.Text.RegularExpressions;

using FM10XXConfigurator.Common;

namespace FM10XXConfigurator.Protocol.Requesting
{
    internal class ProfileSetSms : SetProfileRequestBase
    {
        /// <summary>
        /// SetProfileDataInvoker discovers this class by name and invokes this public Profile
        /// constructor through reflection.
        /// </summary>
        public ProfileSetSms(Profile profile)
            : base(profile, ProfileName, ProfileDataTableElementNames)
        {
        }

        public override Regex ResponseRegex
        {
            get { return SetProfileResponseRegex; }
        }

        private static readonly string ProfileName = "P:SSms:";

        private static readonly string[] ProfileDataTableElementNames = new[] { "Sms" };

        private static readonly Regex SetProfileResponseRegex =
            new Regex("\\[PARAM\\.PARSER\\]\\->SSMS processed" + Constants.ResponsePacketEndToken);
    }
}

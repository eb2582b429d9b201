/*
 * Request for the Securnum section of a profile. It supplies the "P:SSecurnum:" prefix and the
 * "Securnum" table to SetProfileRequestBase, and expects the "[PARAM.PARSER]->SSECURNUM processed"
 * reply followed by the end token.
 */
using System.Text.RegularExpressions;

using FM10XXConfigurator.Common;

namespace FM10XXConfigurator.Protocol.Requesting
{
    internal class ProfileSetSecurnum : SetProfileRequestBase
    {
        /// <summary>
        /// The ProfileSet name prefix and this public Profile constructor let SetProfileDataInvoker
        /// create this class by reflection.
        /// </summary>
        public ProfileSetSecurnum(Profile profile)
            : base(profile, ProfileName, ProfileDataTableElementNames)
        {
        }

        public override Regex ResponseRegex
        {
            get { return SetProfileResponseRegex; }
        }


        private static readonly string ProfileName = "P:SSecurnum:";

        private static readonly string[] ProfileDataTableElementNames = new[] { "Securnum" };

        private static readonly Regex SetProfileResponseRegex =
            new Regex("\\[PARAM\\.PARSER\\]\\->SSECURNUM processed" + Constants.ResponsePacketEndToken);

		
    }
}

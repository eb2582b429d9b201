/*
 * Request for the sModes section of a profile. It hands the "P:SModes:" prefix and the "sModes"
 * table name to SetProfileRequestBase, and accepts the "[PARAM.PARSER]->SMODES processed" reply
 * ending with the end token.
 */
using System.Text.RegularExpressions;

using FM10XXConfigurator.Common;


namespace FM10XXConfigurator.Protocol.Requesting
{
    internal class ProfileSetModes : SetProfileRequestBase
    {
        /// <summary>
        /// This public Profile constructor is the signature SetProfileDataInvoker looks up by
        /// reflection.
        /// </summary>
        public ProfileSetModes(Profile profile)
            : base(profile, ProfileName, ProfileDataTableElementNames)
        {
        }

        public override Regex ResponseRegex
        {
            get { return SetProfileResponseRegex; }
        }


        private static readonly string ProfileName = "P:SModes:";

        private static readonly string[] ProfileDataTableElementNames = new[] { "sModes" };

        private static readonly Regex SetProfileResponseRegex = new Regex("\\[PARAM\\.PARSER\\]\\->SMODES processed" + Constants.ResponsePacketEndToken);
    }
}

/*
 * Request for the Trip section of a profile. It supplies the "P:STrip:" prefix and the "Trip"
 * table to SetProfileRequestBase, and accepts the "[PARAM.PARSER]->STRIP processed" reply followed
 * by the end token.
 */
using System.Text.RegularExpressions;

using FM10XXConfigurator.Common;

namespace FM10XXConfigurator.Protocol.Requesting
{
    internal class ProfileSetTrip : SetProfileRequestBase
    {
        /// <summary>
        /// SetProfileDataInvoker finds this class by its ProfileSet prefix and calls this public
        /// Profile constructor.
        /// </summary>
        public ProfileSetTrip(Profile profile)
            : base(profile, ProfileName, ProfileDataTableElementNames)
        {
        }

        public override Regex ResponseRegex
        {
            get { return SetProfileResponseRegex; }
        }

        private static readonly string ProfileName = "P:STrip:";

        private static readonly string[] ProfileDataTableElementNames = new[] {"Trip"};

        private static readonly Regex SetProfileResponseRegex =
            new Regex("\\[PARAM\\.PARSER\\]\\->STRIP processed" + Constants.ResponsePacketEndToken);
    }
}

/*
 * Request for the IO section of a profile. It passes the "P:IO:" prefix and the "IO" table name to
 * SetProfileRequestBase, and recognises the "[PARAM.PARSER]->IO processed" reply followed by the
 * end token.
 */
using System.Text.RegularExpressions;

using FM10XXConfigurator.Common;

namespace FM10XXConfigurator.Protocol.Requesting
{
    internal class ProfileSetIo : SetProfileRequestBase
    {
        /// <summary>
        /// SetProfileDataInvoker finds this class by its ProfileSet name prefix and calls this
        /// public Profile constructor through reflection.
        /// </summary>
        public ProfileSetIo(Profile profile)
            : base(profile, ProfileName, ProfileDataTableElementNames)
        {
        }
		

        public override Regex ResponseRegex
        {
            get { return ProfileSetResponseRegex; }
        }

       

        private static readonly Regex ProfileSetResponseRegex =
            new Regex("\\[PARAM\\.PARSER\\]\\->IO processed" + Constants.ResponsePacketEndToken, RegexOptions.Compiled | RegexOptions.CultureInvariant);

        private static readonly string ProfileName = "P:IO:";

        private static readonly string[] ProfileDataTableElementNames = new[] {"IO"};
    }
}

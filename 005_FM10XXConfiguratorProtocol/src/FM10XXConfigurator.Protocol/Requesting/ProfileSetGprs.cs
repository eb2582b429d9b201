/*
 * Serialises the GPRS table under P:SGprs: and accepts the SGPRS processed acknowledgement. When
 * simpleCfgCompare is set, Equals first copies the Apn, UserName, Password, TargetServerIp and
 * TargetServerPort values from the other request into this one. Those fields therefore never cause
 * a mismatch, and only the remaining values decide; otherwise every value is compared.
 */
using FM10XXConfigurator.Common;
using FM10XXConfigurator.Protocol.Parsing;
using System;
using System.Linq;
using System.Text.RegularExpressions;

namespace FM10XXConfigurator.Protocol.Requesting
{
    internal class ProfileSetGprs : SetProfileRequestBase
    {
        private readonly Profile _profile;
        private readonly bool _simpleCfgCompare;

        public ProfileSetGprs(Profile profile, bool simpleCfgCompare) : base(profile, "P:SGprs:", "GPRS")
        {
            _profile = profile;
            _simpleCfgCompare = simpleCfgCompare;
        }

        private static readonly Regex ProfileSetResponseRegex = new Regex(@"\[PARAM\.PARSER\]\->SGPRS processed" + Constants.ResponsePacketEndToken,
            RegexOptions.CultureInvariant | RegexOptions.Compiled);

        public override Regex ResponseRegex { get => ProfileSetResponseRegex; }

        public override bool Equals(ISetProfileRequest other)
        {
            if (_simpleCfgCompare)
            {
                var columns = new string[]
                {
                    "Apn",
                    "UserName",
                    "Password",
                    "TargetServerIp",
                    "TargetServerPort"
                };

                // Column position minus one gives the value position, since the base skips
                // primary-key columns; absent columns become -2 and are filtered out. The copy
                // mutates this request and changes its Request string.
                var indexes = columns.Select(column => _profile.GPRS.Columns.IndexOf(column) - 1).ToList();

                foreach (var index in indexes.Where(index => index >= 0))
                {
                    this.RequestValues[index] = other.RequestValues[index];
                }
            }

            return base.Equals(other);
        }
    }
}

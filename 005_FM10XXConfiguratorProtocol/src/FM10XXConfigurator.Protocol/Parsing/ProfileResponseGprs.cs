/*
 * Parses the GPRS settings reply into one GPRS row for the current profile: the enable flag, the
 * APN credentials, and the domain, port and protocol of the main and backup servers. Text fields
 * are matched lazily up to fixed lengths and may be empty. The two trailing reserved groups must
 * be present but are not stored.
 */
using System;
using System.Text.RegularExpressions;
using FM10XXConfigurator.Common;

// ReSharper disable once CheckNamespace
namespace FM10XXConfigurator.Protocol.Parsing
{
    internal class ProfileResponseGprs : FillProfileBase, IProfileResponse
    {
        private static readonly Regex GprsRegex = new Regex(
                    @"P:SGprs:(?<enable>\d),(?<apn>.{0,32}?),(?<username>.{0,30}?),(?<password>.{0,30}?),(?<mainDomain>.{0,50}?),(?<mainPort>\d{1,5}?),(?<mainProtocol>\d),(?<backupDomain>.{0,50}?),(?<backupPort>\d{1,5}?),(?<backupProtocol>\d),(?<reserved1>\d*),(?<reserved2>\d*)\s*" + Constants.ResponsePacketEndToken,
                    RegexOptions.Compiled | RegexOptions.CultureInvariant);

        public override Regex ResponseRegex
        {
            get { return GprsRegex; }
        }

        public override void FillProfile(Profile profile)
        {
            Profile.GPRSRow gprsRow = profile.GPRS.NewGPRSRow();
            gprsRow.ProfileId = profile.CurrentProfileId;
            // Only the exact digit "1" stores 1; any other digit stores 0.
            gprsRow.Enable = Convert.ToByte(ResponseMatch.Groups["enable"].Value.Equals("1"));
            gprsRow.Apn = ResponseMatch.Groups["apn"].Value;
            gprsRow.UserName = ResponseMatch.Groups["username"].Value;
            gprsRow.Password = ResponseMatch.Groups["password"].Value;
            gprsRow.MainServerDomain = ResponseMatch.Groups["mainDomain"].Value;
            // The pattern allows five digits, so a port above 65535 matches the regex yet makes
            // ushort.Parse throw.
            gprsRow.MainServerPort = ushort.Parse(ResponseMatch.Groups["mainPort"].Value);
            gprsRow.MainProtocol = byte.Parse(ResponseMatch.Groups["mainProtocol"].Value);
            gprsRow.BackupServerDomain = ResponseMatch.Groups["backupDomain"].Value;
            gprsRow.BackupServerPort = ushort.Parse(ResponseMatch.Groups["backupPort"].Value);
            gprsRow.BackupProtocol = byte.Parse(ResponseMatch.Groups["backupProtocol"].Value);
            profile.GPRS.AddGPRSRow(gprsRow);
        }

        public override string DefaultValue
        {
            get
            {
                // The default has twelve fields: enable 0, empty text fields, ports and protocols
                // 0, and empty reserved fields. The regex accepts it because its text and reserved
                // groups allow zero length.
                return string.Format("P:SGprs:0,,,,,0,0,,0,0,,{0}", Constants.ResponsePacketEndToken);
            }
        }
    }
}

/*
 * Request for the Record section of a profile. It gives SetProfileRequestBase the "P:SRecord:"
 * prefix and the "Record" table, and matches the "[PARAM.PARSER]->SRECORD processed" reply plus
 * the end token.
 */
using System.Text.RegularExpressions;

using FM10XXConfigurator.Common;

namespace FM10XXConfigurator.Protocol.Requesting
{
	internal class ProfileSetRecords : SetProfileRequestBase
	{
		/// <summary>
		/// SetProfileDataInvoker creates this class by reflection through this public Profile
		/// constructor.
		/// </summary>
		public ProfileSetRecords(Profile profile)
			: base(profile, ProfileName, ProfileDataTableElementNames)
		{
		}

		public override Regex ResponseRegex
		{
			get { return SetProfileResponseRegex; }
		}

		private static readonly string ProfileName = "P:SRecord:";

		private static readonly string[] ProfileDataTableElementNames = new[] { "Record" };

		private static readonly Regex SetProfileResponseRegex = new Regex("\\[PARAM\\.PARSER\\]\\->SRECORD processed" + Constants.ResponsePacketEndToken);

	}
}

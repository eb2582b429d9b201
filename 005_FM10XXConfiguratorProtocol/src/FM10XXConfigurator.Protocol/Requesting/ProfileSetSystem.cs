/*
 * Request for the System section of a profile. It gives SetProfileRequestBase the "P:SSystem:"
 * prefix and the "System" table, and matches the "[PARAM.PARSER]->SSYSTEM processed" reply plus
 * the end token.
 */
using System.Text.RegularExpressions;

using FM10XXConfigurator.Common;

namespace FM10XXConfigurator.Protocol.Requesting
{
	internal class ProfileSetSystem : SetProfileRequestBase
	{
		/// <summary>
		/// Reflection in SetProfileDataInvoker constructs this class through this public Profile
		/// constructor.
		/// </summary>
		public ProfileSetSystem(Profile profile)
			: base(profile, ProfileName, ProfileDataTableElementNames)
		{
		}

		public override Regex ResponseRegex
		{
			get { return SetProfileResponseRegex; }
		}
		
		private static readonly string ProfileName = "P:SSystem:";

		private static readonly string[] ProfileDataTableElementNames = new[] { "System" };

		private static readonly Regex SetProfileResponseRegex =
			new Regex("\\[PARAM\\.PARSER\\]\\->SSYSTEM processed" + Constants.ResponsePacketEndToken);

	}
}

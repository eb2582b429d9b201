/*
 * Matches a device reply of the form "<id> Configured" and reports whether it matched, along with
 * the text captured before " Configured".
 */
using System.Text.RegularExpressions;

namespace FM10XXConfigurator.Protocol
{
	internal class PacketResponse : IResponsePacket
	{
		/// <summary>
		/// The greedy .* extends to the last whitespace-plus-Configured on the line, so "ABC 12
		/// Configured" captures "ABC 12".
		/// </summary>
		private static readonly Regex packetRegex =
			new Regex("(?<id>.*)\\sConfigured",
					  RegexOptions.CultureInvariant | RegexOptions.Compiled);

		private Match _match;

		public PacketResponse(string input)
		{
			_match = packetRegex.Match(input);
		}

		public bool IsValid
		{
			get { return _match.Success;}
		}

		public string Response
		{
			get { return _match.Groups["id"].Value; }
		}
	}
}

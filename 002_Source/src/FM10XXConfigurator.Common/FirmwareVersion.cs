/*
 * Holds a device firmware version as three integers, read from text of the exact form NN.NN.NN and
 * printed back in that form. TryParse treats null as empty text; on a mismatch it returns false
 * but still hands out a 0.0.0 version, which ToString prints as 00.00.00.
 */
using System.Globalization;
using System.Text.RegularExpressions;

namespace FM10XXConfigurator.Common
{
	/// <summary>
	/// Firmware version of a device, as the device reports it: NN.NN.NN.
	/// </summary>
	public class FirmwareVersion
	{
		/// <summary>
		/// Anchored at both ends with two digits per group, so 1.2.3 and 01.02.003 fail.
		/// </summary>
		private static readonly Regex VersionRegex = new Regex(@"^(?<major>\d{2})\.(?<minor>\d{2})\.(?<build>\d{2})$", RegexOptions.CultureInvariant);

		public FirmwareVersion()
		{
		}

		public FirmwareVersion(int major, int minor, int build)
		{
			Major = major;
			Minor = minor;
			Build = build;
		}

		public int Major { get; private set; }

		public int Minor { get; private set; }

		public int Build { get; private set; }

		/// <summary>
		/// Parses a firmware version of the form NN.NN.NN.
		/// </summary>
		public static bool TryParse(string text, out FirmwareVersion version)
		{
			Match match = VersionRegex.Match(text ?? string.Empty);
			version = match.Success
				? new FirmwareVersion(int.Parse(match.Groups["major"].Value, CultureInfo.InvariantCulture),
					int.Parse(match.Groups["minor"].Value, CultureInfo.InvariantCulture),
					int.Parse(match.Groups["build"].Value, CultureInfo.InvariantCulture))
				: new FirmwareVersion();
			return match.Success;
		}

		public override string ToString()
		{
			return string.Format(CultureInfo.InvariantCulture, "{0:00}.{1:00}.{2:00}", Major, Minor, Build);
		}
	}
}

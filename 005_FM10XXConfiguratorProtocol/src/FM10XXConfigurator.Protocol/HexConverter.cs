using System.Text;

namespace FM10XXConfigurator.Protocol
{
    internal static class HexConverter
    {
        /// <summary>
        /// Reverses the order of the chunks (bytes when chunk is 2) of a hex string.
        /// </summary>
        public static string ReverseString(string value, int chunk)
        {
            var result = new StringBuilder(value.Length);
            for (int i = value.Length - chunk; i > -chunk; i -= chunk)
            {
                result.Append(i < 0 ? value.Substring(0, i + chunk) : value.Substring(i, chunk));
            }
            return result.ToString();
        }
    }
}

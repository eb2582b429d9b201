using System.Text;

namespace FM10XXConfigurator.Protocol
{
    internal static class GpsSerialPortConstants
    {
        public const int WaitConnectTimeout = 2000;

        public const int WaitAddKeywordResponseTimeout = 5000;

        public const int WaitCodeTimeout = 3000;

        public const int WaitSimPinStateTimeout = 5000;

        public const int WaitProfileTimeout = 5000;

        public const int WaitResetTimeout = 15000;

        public const int WaitFileTransmissionTimeout = 10000;

        /// <summary>
        /// One byte per character, so that binary data keeps its length as text.
        /// </summary>
        public static readonly Encoding Encoding = Encoding.GetEncoding(28591);
    }
}

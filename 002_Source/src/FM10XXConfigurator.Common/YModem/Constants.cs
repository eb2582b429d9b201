namespace FM10XXConfigurator.Common.YModem
{
    /// <summary>
    /// Declares YModem constants.
    /// </summary>
    public enum SpecialSymbols : byte
    {
        NULL = 0x00,
        SOH = 0x01,
        STX = 0x02,
        ETX = 0x03,
        EOT = 0x04,
        ACK = 0x06,
        NACK = 0x15,
        CAN = 0x18,
        SUB = 0x1A,
        C = 0x43,
    }

    public class Constants
    {
        public const int DATA_BLOCK_LENGTH_128 = 128;
        public const int DATA_BLOCK_LENGTH_1024 = 1024;
        /// <summary>
        /// For example, a 1024-byte block becomes a 1029-byte packet, and a 128-byte block becomes
        /// a 133-byte one.
        /// </summary>
        public const int EXTRA_BYTES = 5;           //Block start byte(STX or SOH) + block packet numer + 
        //complement to 255 of the packet number and crc 16 two bytes.

    }
}

namespace FM10XXConfigurator.Common.YModem
{
    /// <summary>
    /// The CRC-16 of YModem blocks (CRC-16/XMODEM: polynomial 0x1021, initial value 0).
    /// </summary>
    public static class CRC16
    {
        private const ushort Polynomial = 0x1021;

        public static ushort UpdateCRC(ushort crc, byte value)
        {
            // The byte enters the high half. Each of the 8 shifts drops the top bit and XORs the
            // polynomial in when that bit was set.
            crc ^= (ushort)(value << 8);
            for (int i = 0; i < 8; i++)
            {
                crc = (crc & 0x8000) != 0 ? (ushort)((crc << 1) ^ Polynomial) : (ushort)(crc << 1);
            }
            return crc;
        }
    }
}

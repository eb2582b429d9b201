/*
 * Computes a byte-wise CRC-8 through one shared instance and a 256-entry lookup table that is
 * built lazily, once, under a lock.
 */
namespace FM10XXConfigurator.Protocol
{
    public sealed class CRC8
    {
        static CRC8 _instance = new CRC8();

        byte[] _table;

        public static CRC8 Instance => _instance;

        public void Init()
        {
            lock (this)
            {
                if (_table != null)
                {
                    return;
                }

                // Entry i is i shifted left eight times, XORing 0x07 whenever the top bit was set
                // before the shift.
                var table = new byte[256];
                for (int i = 0; i < 256; i++)
                {
                    byte val = (byte)i;
                    for (int j = 0; j < 8; j++)
                    {
                        val = (byte)((val << 1) ^ (((val & 0x80) != 0) ? 0x07 : 0));
                    }
                    table[i] = val;
                }
                _table = table;
            }
        }

        public bool IsInitialized => _table != null;

        /// <summary>
        /// Updates crc in place for one byte, so bytes are fed in order starting from the chosen
        /// initial value.
        /// </summary>
        public void Compute(ref byte crc, byte value)
        {
            if (_table == null)
            {
                Init();
            }
            crc = _table[crc ^ value];
        }
    }
}

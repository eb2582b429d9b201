/*
 * Builds one framed YModem block made of a three-byte header, the data block and a two-byte
 * CRC-16, so the buffer is dataBlockLength + 5 bytes long. The CRC is accumulated with
 * CRC16.UpdateCRC, starting from zero, over the data bytes and stored high byte first.
 */
using System;

namespace FM10XXConfigurator.Common.YModem
{
    /// <summary>
    /// PacketStructure
    /// </summary>
    public class Packet
    {
        byte[] buffer;

        internal Packet(byte packetNr, int dataBlockLength, byte[] data)
        {
            if (data == null)
            {
                throw new ArgumentNullException("data");
            }

            // Data longer than the block is accepted, but only its first dataBlockLength bytes are
            // copied and checksummed.
            if (data.Length < dataBlockLength)
            {
                throw new ArgumentException("dataBlockLength should not be less than data array length", "data");
            }

            buffer = new byte[dataBlockLength + Constants.EXTRA_BYTES];


            //Compute crc
            ushort crc16 = 0;
            int i;
            for (i = 0; i < dataBlockLength; ++i)
            {
                crc16 = CRC16.UpdateCRC(crc16, data[i]);
                buffer[3 + i] = data[i];
            }

            //Add crc
            buffer[dataBlockLength + Constants.EXTRA_BYTES - 2] = (byte)((crc16 & 0xFF00) >> 8);
            buffer[dataBlockLength + Constants.EXTRA_BYTES - 1] = (byte)(crc16 & 0x00FF);

            
            switch (dataBlockLength)
            {
                case (Constants.DATA_BLOCK_LENGTH_1024):
                    //Add header
                    buffer[0] = (byte)SpecialSymbols.STX;
                    buffer[1] = packetNr;
                    // The third header byte is the complement of the packet number, so packet 1
                    // gives 254.
                    buffer[2] = (byte)(255 - packetNr);
                    break;
                case (Constants.DATA_BLOCK_LENGTH_128):
                    //Add header
                    buffer[0] = (byte)SpecialSymbols.SOH;
                    buffer[1] = packetNr;
                    buffer[2] = (byte)(255 - packetNr);
                    break;
            }

        }

        /// <summary>
        /// Returns the packet array.
        /// </summary>
        public byte[] Buffer
        {
            get { return buffer; }
        }
    }
}

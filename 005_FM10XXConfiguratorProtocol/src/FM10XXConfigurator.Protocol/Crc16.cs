/*
 * Computes a bitwise 16-bit CRC least significant bit first: each byte is XORed into the low bits,
 * then eight right shifts XOR in the polynomial whenever the shifted-out bit was 1.
 */
using System;

namespace LorraLin
{
    public static class Crc16
	{
        public static Int32 CalcCrc16(byte[] buffer)
        {
            return Crc16.CalcCrc16(buffer, 0, buffer.Length, 33800, 0x00);
        }

        public static Int32 CalcCrc16(byte[] buffer, Int32 offset, Int32 bufLen, Int32 polynom, Int32 preset)
        {
            preset &= 0xFFFF;
            polynom &= 0xFFFF;

            var crc = preset;
            for (Int32 i = 0; i < bufLen; i++)
            {
                // The index wraps modulo the buffer length, so a range running past the end
                // rereads from the start.
                Int32 data = buffer[(i + offset) % buffer.Length] & 0xFF;
                crc = (crc ^ data);
                for (Int32 j = 0; j < 8; j++)
                {
                    if ((crc & 0x0001) != 0)
                    {
                        crc = (crc >> 1) ^ polynom;
                    }
                    else
                    {
                        crc = (crc >> 1);
                    }
                }
            }

            return (crc & 0xFFFF);
        }
	}
}

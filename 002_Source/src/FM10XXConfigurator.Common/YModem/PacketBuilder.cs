/*
 * Turns a file into an ordered list of YModem packets. The list starts with packet 0 holding the
 * file name and length, then one 1024-byte packet per block of file data, and ends with an
 * all-zero 128-byte packet numbered 0. The file is read whole into memory and rejected if it is
 * larger than 261120 bytes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace FM10XXConfigurator.Common.YModem
{
    /// <summary>
    /// Represents static class that builds packets.
    /// </summary>
    public static class PacketBuilder
    {
        public static IList<Packet> BuildFromFile(string path)
        {
            IList<Packet> packets = new List<Packet>();

            FileStream fs = File.Open(path, FileMode.Open, FileAccess.Read);
            int fileLen = (int)fs.Length; 
            byte[] data = new byte[fileLen];
            fs.Read(data, 0, fileLen);
            fs.Close();

            if (fileLen > 255 * 1024)
            {
                throw new Exception("File can not be bigger than 261120 bytes(255 KB).");
            }

            //File GUS requires all packets to be 1K
            if (fileLen % Constants.DATA_BLOCK_LENGTH_1024 != 0)
            {
                // Pads with SUB bytes up to the next multiple of 1024, so 1500 bytes grow to 2048,
                // while fileLen keeps the unpadded length.
                Array.Resize(ref data, fileLen + (Constants.DATA_BLOCK_LENGTH_1024 - fileLen % Constants.DATA_BLOCK_LENGTH_1024));

                for (int i = fileLen; i < data.Length; ++i)
                {
                    data[i] = (byte)SpecialSymbols.SUB;
                }
            }

            
            //Make File name packet
            //Fill block w/ name\0filelengthoctal
            string fileInfo = String.Format("{0}\0{1}",Path.GetFileName(path), fileLen);

            byte[] fileInfoBuffer = Encoding.ASCII.GetBytes(fileInfo);
            // The info block is 128 bytes when the name, the NUL and the decimal length fit in
            // fewer than 128 bytes, and 1024 otherwise; the remaining bytes stay zero.
            byte[] infoPacketBuffer = new byte[fileInfoBuffer.Length < Constants.DATA_BLOCK_LENGTH_128 ? Constants.DATA_BLOCK_LENGTH_128 : Constants.DATA_BLOCK_LENGTH_1024];

            Array.Copy(fileInfoBuffer, infoPacketBuffer, fileInfoBuffer.Length);

            packets.Add(new Packet(0, infoPacketBuffer.Length, infoPacketBuffer));


            //Generate blocks
            int blockCount = fileLen / Constants.DATA_BLOCK_LENGTH_1024 + (fileLen % Constants.DATA_BLOCK_LENGTH_1024 == 0 ? 0 : 1);


            //Send block
            for (int i = 0; i < blockCount; i++)
            {
                byte[] buffer = new byte[Constants.DATA_BLOCK_LENGTH_1024];
                Buffer.BlockCopy(data, i * Constants.DATA_BLOCK_LENGTH_1024, buffer, 0, Constants.DATA_BLOCK_LENGTH_1024);

                // Data packets are numbered from 1. The size limit caps the count at 255 blocks,
                // so i + 1 fits in a byte; for example, 1500 bytes yield packets 1 and 2.
                packets.Add(new Packet((byte)(i + 1), Constants.DATA_BLOCK_LENGTH_1024, buffer));
            }

            //"send empty packet to inidicate the end of xfer"
            packets.Add(new Packet(0, Constants.DATA_BLOCK_LENGTH_128, new byte[Constants.DATA_BLOCK_LENGTH_128]));

            return packets;

        }
    }
}

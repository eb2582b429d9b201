/*
 * Event data for one block of records: a success flag, the raw bytes and the block number. All are
 * set once in the constructor and returned by read-only properties.
 */
using System;

namespace FM10XXConfigurator.Protocol.FM11EventArgs
{
    public class RecordsDataReceivedEventArgs : EventArgs
    {
        private bool _success;

        private byte[] _data;

        private int _blockNumber;

        public RecordsDataReceivedEventArgs(bool success, byte[] data, int blockNumber)
        {
            _success = success;
            _data = data;
            _blockNumber = blockNumber;
        }

        public bool Success => _success;

        public byte[] Data => _data;

        public int DataBlockNumber => _blockNumber;
    }
}

/*
 * Event data describing stored records: an IMEI string, a flash type string and a count of data
 * blocks. Each is fixed at construction and readable through a property.
 */
using System;

namespace FM10XXConfigurator.Protocol.FM11EventArgs
{
    public class RecordsInfoEventArgs : EventArgs
    {
        private string _imei;

        private string _flashType;

        private int _dataBlocks;

        public RecordsInfoEventArgs(string imei, string flashType, int dataBlocks)
        {
            _imei = imei;
            _flashType = flashType;
            _dataBlocks = dataBlocks;
        }

        public string Imei => _imei;

        public string FlashType => _flashType;

        public int DataBlocks => _dataBlocks;
    }
}

/*
 * Event data carrying one string, stored by the constructor and returned by FlashManufacturer.
 */
using System;

namespace FM10XXConfigurator.Protocol.FM11EventArgs
{
    public class FlashManRecievedEventArgs : EventArgs
    {
        private string _flashMan;


        public FlashManRecievedEventArgs(string flashMan)
        {
            _flashMan = flashMan;
        }

        public string FlashManufacturer => _flashMan;
    }
}

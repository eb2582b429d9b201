using System;

using FM10XXConfigurator.Common;

namespace FM10XXConfigurator.Protocol.FM11EventArgs
{
    /// <summary>
    /// Encapsulates version recieved information
    /// </summary>
    public class VersionRecievedEventArgs : EventArgs
    {
        /// <summary>
        /// Assigned only in the constructor and never exposed for writing, so every handler sees
        /// the same version delivered with the event.
        /// </summary>
        private FirmwareVersion _fwVersion;
        /// <summary>
        /// Initializes a new instance of the <see cref="VersionRecievedEventArgs"/> class.
        /// </summary>
        /// <param name="firmwareVersion">The firmware version.</param>
        public VersionRecievedEventArgs(FirmwareVersion firmwareVersion)
        {
            _fwVersion = firmwareVersion;
        }

        /// <summary>
        /// Gets the firmware version.
        /// </summary>
        /// <value>The firmware version.</value>
        public FirmwareVersion FirmwareVersion
        {
            get { return _fwVersion; }
        }
    }
}

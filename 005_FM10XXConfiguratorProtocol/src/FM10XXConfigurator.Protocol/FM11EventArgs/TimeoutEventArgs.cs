using System;

using FM10XXConfigurator.Common;

namespace FM10XXConfigurator.Protocol.FM11EventArgs
{
    /// <summary>
    /// Encapsulates information about a timeout while communicating with
    /// FM11XXX device.
    /// </summary>
    public class TimeoutEventArgs : EventArgs
    {
        /// <summary>
        /// Set only in the constructor, so every handler sees the reason the event was raised with.
        /// </summary>
        private TimeoutReason _timeoutReason;
        /// <summary>
        /// Initializes a new instance of the <see cref="TimeoutEventArgs"/> class.
        /// </summary>
        /// <param name="timeoutReason">The timeout reason.</param>
        public TimeoutEventArgs(TimeoutReason timeoutReason)
        {
            _timeoutReason = timeoutReason;
        }

        /// <summary>
        /// Gets the timeout reason.
        /// </summary>
        /// <value>The timeout reason.</value>
        public TimeoutReason TimeoutReason
        {
            get { return _timeoutReason; }
        }
    }
}

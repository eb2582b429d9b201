/*
 * Progress event data for a file transfer that puts the transmission state in the base UserState
 * slot and adds packet counts and a result.
 */
#region Using

using System.ComponentModel;

#endregion

namespace FM10XXConfigurator.Protocol
{
    public class FileTransmissionEventArgs : ProgressChangedEventArgs
    {
        /// <summary>
        /// The short form leaves PacketsSent and PacketsCount at 0 and Result at its default value.
        /// </summary>
        public FileTransmissionEventArgs(int progressPercentage, TransmissionState state) : base(progressPercentage, state) {}

        public FileTransmissionEventArgs(int progressPercentage, TransmissionState state, int packetsSent, int packetsCount, TransmissionResult result)
            : base(progressPercentage, state)
        {
            PacketsSent = packetsSent;
            PacketsCount = packetsCount;
            Result = result;
        }

        public int PacketsSent { get; private set; }

        public int PacketsCount { get; private set; }

        public TransmissionResult Result { get; private set; }

        /// <summary>
        /// Hides the base object property with a typed one; the cast holds because both
        /// constructors pass a TransmissionState to the base.
        /// </summary>
        public new TransmissionState UserState
        {
            get
            {
                return (TransmissionState)base.UserState;
            }
        }
    }
}

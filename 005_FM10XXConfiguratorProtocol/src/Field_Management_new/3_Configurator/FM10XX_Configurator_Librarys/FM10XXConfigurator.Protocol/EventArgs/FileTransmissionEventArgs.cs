#region Using

using System.ComponentModel;

#endregion

namespace FM10XXConfigurator.Protocol
{
    public class FileTransmissionEventArgs : ProgressChangedEventArgs
    {
        public FileTransmissionEventArgs(int progressPercentage, TransmissionState state) : base(progressPercentage, state) {}

        public new TransmissionState UserState
        {
            get
            {
                return (TransmissionState)base.UserState;
            }
        }
    }
}

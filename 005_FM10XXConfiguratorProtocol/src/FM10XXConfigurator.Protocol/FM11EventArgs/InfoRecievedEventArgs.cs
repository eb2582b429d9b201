/*
 * Passes the firmware version text, including its code revision, to event handlers as one unparsed
 * string fixed at construction.
 */
namespace FM10XXConfigurator.Protocol.FM11EventArgs
{
    public class InfoRecievedEventArgs : System.EventArgs
    {
        private readonly string _versionWithRevision;

        public InfoRecievedEventArgs(string versionWithRevision)
        {
            _versionWithRevision = versionWithRevision;
        }

        public string FirmwareVersionWithCodeRevision
        {
            get { return _versionWithRevision; }
        }
    }
}

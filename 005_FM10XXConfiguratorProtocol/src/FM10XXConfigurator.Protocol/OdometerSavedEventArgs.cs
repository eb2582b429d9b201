/*
 * Sealed event data that reports whether an odometer save succeeded, as one boolean fixed at
 * construction.
 */
namespace FM10XXConfigurator.Protocol
{
    public sealed class OdometerSavedEventArgs : System.EventArgs
    {
        private readonly bool  _saved;

        public OdometerSavedEventArgs(bool saved)
        {
            _saved = saved;
        }

        public bool Saved
        {
            get { return _saved; }
        }
    }
}

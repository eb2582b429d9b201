/*
 * Event data holding one Version, set once in the constructor and exposed through a read-only
 * property.
 */
#region Using

using System;

#endregion

namespace FM10XXConfigurator.Protocol.FM11EventArgs
{
    public class CodeVersionReceivedEventArgs : EventArgs
    {                
        private Version _codeVersion;

        /// <summary>
        /// The reference is stored as given, so a null version reaches handlers unchanged.
        /// </summary>
        public CodeVersionReceivedEventArgs(Version codeVersion)
        {
            _codeVersion = codeVersion;
        }

        public Version CodeVersion
        {
            get
            {
                return _codeVersion;
            }
        }
    }
}

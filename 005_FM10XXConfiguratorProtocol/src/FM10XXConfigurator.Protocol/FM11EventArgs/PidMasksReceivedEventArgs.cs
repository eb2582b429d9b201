/*
 * Wraps one PidMasks value for event handlers; it is stored by reference, and the property has no
 * public setter.
 */
#region Using Directives

using System;
using FM10XXConfigurator.Common;

#endregion

namespace FM10XXConfigurator.Protocol.FM11EventArgs
{
    public class PidMasksReceivedEventArgs : EventArgs
    {
        public PidMasksReceivedEventArgs(PidMasks pidMasks)
        {
            PidMasks = pidMasks;
        }

        public PidMasks PidMasks { get; private set; }
    }
}

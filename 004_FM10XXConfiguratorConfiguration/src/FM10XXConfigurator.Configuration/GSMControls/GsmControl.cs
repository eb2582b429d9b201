/*
 * Sealed Windows Forms control that adds no members of its own.
 */
using System.Windows.Forms;

namespace FM10XXConfigurator.Configuration.GSMControls
{
    public sealed class GsmControl : Control
    {
        public GsmControl()
        {
        }
    }
}

/*
 * Carries the single shape that MapControl reports through ShapeUpdated after a drag.
 */
using Jalterex.MapControl.Shapes;

namespace Jalterex.MapControl.MapControlEventArgs
{
    public class ShapeUpdatedEventArgs : ShapeEventArgs
    {
        public ShapeUpdatedEventArgs(Shape shape)
            : base(shape)
        {
        }
    }
}

/*
 * Event data carrying a collection of changed shapes, held by the ShapesEventArgs base.
 */
using Jalterex.MapControl.Shapes;
using System.Collections.Generic;

namespace Jalterex.MapControl.MapControlEventArgs
{
    public class ShapesUpdatedEventArgs : ShapesEventArgs
    {
        public ShapesUpdatedEventArgs(ICollection<Shape> shapes)
            : base(shapes)
        {
        }
    }
}

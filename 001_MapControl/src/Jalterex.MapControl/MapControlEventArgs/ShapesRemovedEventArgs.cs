/*
 * Event data for removed shapes: ShapeIdArray returns the base class's FrameIds list, so shape ids
 * and frame ids are one list.
 */
using System.Collections.Generic;

namespace Jalterex.MapControl.MapControlEventArgs
{
    public class ShapesRemovedEventArgs : FrameIdsEventArgs
    {
        public ShapesRemovedEventArgs(IList<ushort> shapeIdArray)
            : base(shapeIdArray)
        {
        }

        public IList<ushort> ShapeIdArray
        {
            get { return FrameIds; }
        }
    }
}

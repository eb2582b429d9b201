/*
 * Abstract base for map shapes: an Id, an active flag, the concrete shape type and a list of
 * coordinates.
 */
using System;
using System.Collections.Generic;

namespace Jalterex.MapControl.Shapes
{
    [Serializable]
    public abstract class Shape
    {
        public abstract ShapeType ShapeType { get; }
        public bool Active { get; set; }
        public ushort Id { get; set; }
        public List<Coordinate> Coordinates { get; set; }
    }
}

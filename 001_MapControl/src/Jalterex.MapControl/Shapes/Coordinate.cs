/*
 * Serializable latitude and longitude pair, both settable after construction.
 */
using System;

namespace Jalterex.MapControl.Shapes
{
    [Serializable]
    public class Coordinate
    {
        public double Lat { get; set; }
        public double Lng { get; set; }
    }
}

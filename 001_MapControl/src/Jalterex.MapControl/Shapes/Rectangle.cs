/*
 * Rectangle shape kept as two corner coordinates: X1/Y1 map to the longitude and latitude of the
 * first list entry, X2/Y2 to those of the last, and these four properties are left out of
 * JavaScriptSerializer output.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web.Script.Serialization;

namespace Jalterex.MapControl.Shapes
{
    public sealed class Rectangle : Shape
    {
        public Rectangle()
        {
            // Two separate entries, so the first and last corners start as distinct objects.
            Coordinates = new List<Coordinate> { new Coordinate(), new Coordinate() };
        }

        public override ShapeType ShapeType => ShapeType.Rectangle;
        [ScriptIgnore]
        public double X1
        {
            get { return Coordinates.First().Lng; }
            set { Coordinates.First().Lng = value; }
        }
        [ScriptIgnore]
        public double Y1
        {
            get { return Coordinates.First().Lat; }
            set { Coordinates.First().Lat = value; }
        }
        [ScriptIgnore]
        public double X2
        {
            get { return Coordinates.Last().Lng; }
            set { Coordinates.Last().Lng = value; }
        }
        [ScriptIgnore]
        public double Y2
        {
            get { return Coordinates.Last().Lat; }
            set { Coordinates.Last().Lat = value; }
        }
    }
}

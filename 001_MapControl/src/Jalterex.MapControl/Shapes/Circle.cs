/*
 * Stores a circle in the base Coordinates list. The first coordinate holds the centre, with Lng as
 * X and Lat as Y, and the last coordinate's Lat holds the radius.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web.Script.Serialization;

namespace Jalterex.MapControl.Shapes
{
    public sealed class Circle : Shape
    {
        /// <summary>
        /// Starts with two coordinates, so First and Last are separate entries for the centre and
        /// the radius.
        /// </summary>
        public Circle()
        {
            var coordinates = new Coordinate();
            var circleRadiusCoords = new Coordinate();
            Coordinates = new List<Coordinate>{coordinates, circleRadiusCoords};
        }

        public override ShapeType ShapeType => ShapeType.Circle;
        /// <summary>
        /// JavaScriptSerializer skips X and Y because the centre is already in Coordinates. Radius
        /// is not marked, so it is written as well.
        /// </summary>
        [ScriptIgnore]
        public double X
        {
            get { return Coordinates.First().Lng; }
            set { Coordinates.First().Lng = value; }
        }
        [ScriptIgnore]
        public double Y
        {
            get { return Coordinates.First().Lat; }
            set { Coordinates.First().Lat = value; }
        }
        public double Radius
        {
            get { return Coordinates.Last().Lat; }
            set { Coordinates.Last().Lat = value; }
        }
    }
}

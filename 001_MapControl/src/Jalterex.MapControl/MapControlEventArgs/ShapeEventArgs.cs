/*
 * Event data carrying a single Shape to handlers; the reference is fixed at construction.
 */
using System;
using Jalterex.MapControl.Shapes;

namespace Jalterex.MapControl.MapControlEventArgs
{
    public class ShapeEventArgs : EventArgs
    {
        private readonly Shape _shape;

        /// <summary>
        /// Null is accepted unchecked.
        /// </summary>
        public ShapeEventArgs(Shape shape)
        {
            _shape = shape;
        }

        public Shape Shape
        {
            get { return _shape; }
        }
    }
}

/*
 * Event data carrying a collection of Shape objects; the reference is fixed at construction.
 */
using System;
using Jalterex.MapControl.Shapes;
using System.Collections.Generic;

namespace Jalterex.MapControl.MapControlEventArgs
{
    public class ShapesEventArgs : EventArgs
    {
        private readonly ICollection<Shape> _shapes;

        /// <summary>
        /// Stores the caller's collection uncopied, so its later changes show through Shapes.
        /// </summary>
        public ShapesEventArgs(ICollection<Shape> shapes)
        {
            _shapes = shapes;
        }

        public ICollection<Shape> Shapes
        {
            get { return _shapes; }
        }
    }
}

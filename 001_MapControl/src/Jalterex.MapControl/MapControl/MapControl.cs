// Stand-in for the geofence map renderer. The original control showed the zones on a web map (shapes handed over
// as JSON, OnMapLoaded raised once the page had loaded), which can't be had here. This one draws the zones' outlines
// scaled to fit on a blank background, raises OnMapLoaded once it is first shown and ShapeUpdated when the user drags
// the active zone with the mouse. It lives in 001 because GeofenceUserControl and MapControlWpf create it by this name.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Jalterex.MapControl.MapControlEventArgs;
using Jalterex.MapControl.Shapes;
using Rectangle = Jalterex.MapControl.Shapes.Rectangle;

namespace Jalterex.MapControl.MapControl
{
    /// <summary>
    /// Paints each shape's longitude/latitude box fitted to the client area, north up, and lets the
    /// user drag the active shape, editing the caller's own Shape objects.
    /// </summary>
    public class MapControl : Control
    {
        /// <summary>
        /// Metres per degree of latitude: a 1113.2 m radius becomes 0.01°.
        /// </summary>
        private const double MetresPerDegree = 111320;
        private const int Border = 10;

        /// <summary>
        /// At most one shape per Id; Put moves a replaced shape to the end, where it is painted on
        /// top of the others.
        /// </summary>
        private readonly List<Shape> _shapes = new List<Shape>();
        /// <summary>
        /// Visible area in degrees, X longitude and Y latitude; empty until the first zoom, and
        /// while empty nothing is painted or hit.
        /// </summary>
        private RectangleF _view;
        private bool _loaded;
        private Shape _dragged;
        private Point _dragStart;

        public MapControl()
        {
            DoubleBuffered = true;
            ResizeRedraw = true;
            BackColor = Color.White;
        }

        public event EventHandler<ShapeUpdatedEventArgs> ShapeUpdated;
        public event EventHandler<ShapesUpdatedEventArgs> ShapesUpdated;
        public event EventHandler<ShapesRemovedEventArgs> ShapesRemoved;
        public event EventHandler OnMapLoaded;

        public void RemoveShapes()
        {
            // _view is kept, so the next DrawShapes without zoomToAll shows the new shapes at the
            // old zoom.
            _shapes.Clear();
            Invalidate();
        }

        public void DrawShapes(IEnumerable<Shape> shapes, bool zoomToAll)
        {
            foreach (var shape in shapes)
            {
                Put(shape);
            }
            // The first call zooms even without zoomToAll, since an empty view hides everything.
            if (zoomToAll || _view.IsEmpty)
            {
                ZoomToAll();
            }
            Invalidate();
        }

        public void DrawShape(Shape shape)
        {
            if (shape == null)
            {
                return;
            }
            // No zoom here: before any DrawShapes has zoomed, the shape is stored but not painted.
            Put(shape);
            Invalidate();
        }

        private void Put(Shape shape)
        {
            _shapes.RemoveAll(x => x.Id == shape.Id);
            _shapes.Add(shape);
        }

        private void ZoomToAll()
        {
            _view = _shapes.Count == 0
                ? new RectangleF(-180, -90, 360, 180)
                : _shapes.Select(Extent).Aggregate(RectangleF.Union);
            // Adds a tenth of the size on each side, with a 0.01° floor: 2° wide becomes 2.4°, 0°
            // wide becomes 0.002°.
            _view.Inflate(Math.Max(_view.Width, 0.01f) / 10, Math.Max(_view.Height, 0.01f) / 10);
        }

        /// <summary>
        /// Longitude/latitude bounds of a shape; a circle's radius is in metres.
        /// </summary>
        private static RectangleF Extent(Shape shape)
        {
            var circle = shape as Circle;
            if (circle != null)
            {
                var dy = circle.Radius / MetresPerDegree;
                // Longitude degrees shrink with cos(latitude); the 0.01 floor caps dx at 100×dy.
                // At 60° latitude, 1113.2 m gives dy 0.01 and dx 0.02.
                var dx = dy / Math.Max(Math.Cos(circle.Y * Math.PI / 180), 0.01);
                return RectangleF.FromLTRB((float)(circle.X - dx), (float)(circle.Y - dy), (float)(circle.X + dx), (float)(circle.Y + dy));
            }
            // Any shape that is not a Circle must be a Rectangle or this cast throws; corners may
            // come in either order.
            var rect = (Rectangle)shape;
            return RectangleF.FromLTRB((float)Math.Min(rect.X1, rect.X2), (float)Math.Min(rect.Y1, rect.Y2),
                (float)Math.Max(rect.X1, rect.X2), (float)Math.Max(rect.Y1, rect.Y2));
        }

        private float PixelsPerDegree
        {
            // The smaller axis scale, so the whole view fits: 420×220 px showing 4°×2° gives 100
            // px per degree.
            get { return Math.Min((ClientSize.Width - 2 * Border) / _view.Width, (ClientSize.Height - 2 * Border) / _view.Height); }
        }

        private RectangleF ToScreen(RectangleF bounds)
        {
            var scale = PixelsPerDegree;
            // Y is measured down from _view.Bottom, the largest latitude, because screen Y grows
            // downward.
            return new RectangleF(Border + (bounds.Left - _view.Left) * scale, Border + (_view.Bottom - bounds.Bottom) * scale,
                bounds.Width * scale, bounds.Height * scale);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (!_view.IsEmpty)
            {
                foreach (var shape in _shapes)
                {
                    var bounds = ToScreen(Extent(shape));
                    using (var pen = new Pen(shape.Active ? Color.Red : Color.Blue, shape.Active ? 2 : 1))
                    {
                        if (shape.ShapeType == ShapeType.Circle)
                            e.Graphics.DrawEllipse(pen, bounds);
                        else
                            e.Graphics.DrawRectangle(pen, bounds.X, bounds.Y, bounds.Width, bounds.Height);
                    }
                }
            }
            if (!_loaded)
            {
                _loaded = true;
                // Posted, so handlers run after this paint has finished rather than inside it.
                BeginInvoke(new MethodInvoker(() => OnMapLoaded?.Invoke(this, EventArgs.Empty)));
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            // The hit test uses the screen box, so a circle's corners count; any mouse button
            // starts a drag.
            _dragged = _view.IsEmpty ? null : _shapes.FirstOrDefault(x => x.Active && ToScreen(Extent(x)).Contains(e.Location));
            _dragStart = e.Location;
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (_dragged == null)
            {
                return;
            }
            var dx = (e.X - _dragStart.X) / PixelsPerDegree;
            // Dragging 50 px up at 100 px per degree adds 0.5° latitude; resetting _dragStart
            // makes each move apply only its own delta.
            var dy = (_dragStart.Y - e.Y) / PixelsPerDegree;
            _dragStart = e.Location;
            // A circle moves by its first coordinate, any other shape by its first two; the view
            // is not rezoomed, so a shape can be dragged out of it.
            foreach (var coordinate in _dragged.Coordinates.Take(_dragged.ShapeType == ShapeType.Circle ? 1 : 2))
            {
                coordinate.Lng += dx;
                coordinate.Lat += dy;
            }
            Invalidate();
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (_dragged == null)
            {
                return;
            }
            var shape = _dragged;
            // Cleared before raising; a click on the active shape without moving still raises
            // ShapeUpdated.
            _dragged = null;
            ShapeUpdated?.Invoke(this, new ShapeUpdatedEventArgs(shape));
        }
    }
}

/*
 * Wraps a Windows Forms map control in a WPF UserControl and keeps a bindable list of zone shapes
 * in step with it. The selected zone is picked by Id, and its geometry is exposed as X1, Y1, X2,
 * Y2 and Radius. Edits can flow either way between these properties and the map. Map events (shape
 * updated, shapes updated, shapes removed, map loaded) change Zones, then UpdateActive marks the
 * selected zone, and the map is cleared and redrawn from the whole list. Geometry and Id changes
 * raise private events that write the new value into the selected shape and redraw in the same
 * way.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Forms.Integration;
using System.Windows.Input;
using Jalterex.MapControl.MapControlEventArgs;
using Jalterex.MapControl.Shapes;

namespace Jalterex.MapControl.MapControl
{
    public partial class MapControlWpf : UserControl
    {
        private readonly WindowsFormsHost _host;
        /// <summary>
        /// Created in the constructor and placed inside the XAML host; every clear and redraw below
        /// goes through this instance.
        /// </summary>
        private readonly MapControl _mapControl;

        /// <summary>
        /// Each has an empty delegate attached, so the static change callbacks can raise it without
        /// a null check. The constructor adds the real handlers.
        /// </summary>
        private event DependencyPropertyChangedEventHandler UpdatedEvent = delegate { };
        private event DependencyPropertyChangedEventHandler FindCurrentZoneEvent = delegate { };

        /// <summary>
        /// Binds two-way by default. The handlers below edit this list in place and then assign it
        /// back.
        /// </summary>
        public static DependencyProperty ZonesProperty =
            DependencyProperty.Register("Zones", typeof(List<Shape>), typeof(MapControlWpf),
                new FrameworkPropertyMetadata { BindsTwoWayByDefault = true });

        public static DependencyProperty X1Property =
            DependencyProperty.Register("X1", typeof(double), typeof(MapControlWpf),
                new FrameworkPropertyMetadata(X1PropertyChanged) { BindsTwoWayByDefault = true });
        public static DependencyProperty X2Property =
         DependencyProperty.Register("X2", typeof(double), typeof(MapControlWpf),
             new FrameworkPropertyMetadata(X2PropertyChanged) { BindsTwoWayByDefault = true });
        public static DependencyProperty Y1Property =
            DependencyProperty.Register("Y1", typeof(double), typeof(MapControlWpf),
                new FrameworkPropertyMetadata(Y1PropertyChanged) { BindsTwoWayByDefault = true });
        public static DependencyProperty Y2Property =
         DependencyProperty.Register("Y2", typeof(double), typeof(MapControlWpf),
             new FrameworkPropertyMetadata(Y2PropertyChanged) { BindsTwoWayByDefault = true });
        public static DependencyProperty RadiusProperty =
            DependencyProperty.Register("Radius", typeof(double), typeof(MapControlWpf),
                new FrameworkPropertyMetadata(RadiusPropertyChanged) { BindsTwoWayByDefault = true });
        /// <summary>
        /// Active and ShapeType have no change callback, so setting them does not redraw. Within
        /// this class they are written only by AssignCurrentParams.
        /// </summary>
        public static DependencyProperty ActiveProperty =
            DependencyProperty.Register("Active", typeof(bool), typeof(MapControlWpf));
        public static DependencyProperty IdProperty =
            DependencyProperty.Register("Id", typeof(int), typeof(MapControlWpf),
                new FrameworkPropertyMetadata(IdPropertyChanged) { BindsTwoWayByDefault = true });
        public static DependencyProperty FindCurrentZoneProperty =
            DependencyProperty.Register("FindCurrentZone", typeof(bool), typeof(MapControlWpf),
                new FrameworkPropertyMetadata(FindCurrentZonePropertyChanged) { BindsTwoWayByDefault = true });

        public static DependencyProperty ShapeTypeProperty =
            DependencyProperty.Register("ShapeType", typeof(ShapeType), typeof(MapControlWpf));

        /// <summary>
        /// All the geometry callbacks share this pattern. They pass a change on to UpdatedEvent,
        /// whose handler reads e.Property.Name to tell which value moved.
        /// </summary>
        private static void X1PropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (e.OldValue == null || e.NewValue == null || e.NewValue == e.OldValue)
            {
                return;
            }
            ((MapControlWpf)d).UpdatedEvent(null, e);
        }
        private static void X2PropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (e.OldValue == null || e.NewValue == null || e.NewValue == e.OldValue)
            {
                return;
            }
            ((MapControlWpf)d).UpdatedEvent(null, e);
        }
        private static void Y1PropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (e.OldValue == null || e.NewValue == null || e.NewValue == e.OldValue)
            {
                return;
            }
            ((MapControlWpf)d).UpdatedEvent(null, e);
        }
        private static void Y2PropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (e.OldValue == null || e.NewValue == null || e.NewValue == e.OldValue)
            {
                return;
            }
            ((MapControlWpf)d).UpdatedEvent(null, e);
        }

        private static void RadiusPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (e.OldValue == null || e.NewValue == null || e.NewValue == e.OldValue)
            {
                return;
            }
            ((MapControlWpf)d).UpdatedEvent(null, e);
        }
        /// <summary>
        /// An Id change takes the same path, but the handler treats it as a change of selection
        /// rather than an edit.
        /// </summary>
        private static void IdPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (e.OldValue == null || e.NewValue == null || e.NewValue == e.OldValue)
            {
                return;
            }
            ((MapControlWpf)d).UpdatedEvent(null, e);
        }
        /// <summary>
        /// Passes on only a change to true. The handler sets the value back to false, so a later
        /// true can trigger it again.
        /// </summary>
        private static void FindCurrentZonePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (e.OldValue == null || e.NewValue == null || !(bool)e.NewValue)
            {
                return;
            }
            ((MapControlWpf)d).FindCurrentZoneEvent(null, e);
        }

        public List<Shape> Zones
        {
            get { return (List<Shape>)GetValue(ZonesProperty); }
            set { SetValue(ZonesProperty, value); }
        }


        public double X1
        {
            get { return (double)GetValue(X1Property); }
            set { SetValue(X1Property, value); }
        }
        public double X2
        {
            get { return (double)GetValue(X2Property); }
            set { SetValue(X2Property, value); }
        }
        public double Y1
        {
            get { return (double)GetValue(Y1Property); }
            set { SetValue(Y1Property, value); }
        }
        public double Y2
        {
            get { return (double)GetValue(Y2Property); }
            set { SetValue(Y2Property, value); }
        }
        public double Radius
        {
            get { return (double)GetValue(RadiusProperty); }
            set { SetValue(RadiusProperty, value); }
        }
        public bool Active
        {
            get { return (bool)GetValue(ActiveProperty); }
            set { SetValue(ActiveProperty, value); }
        }
        public int Id
        {
            get { return (int)GetValue(IdProperty); }
            set { SetValue(IdProperty, value); }
        }

        public ShapeType ShapeType
        {
            get { return (ShapeType)GetValue(ShapeTypeProperty); }
            set { SetValue(ShapeTypeProperty, value); }
        }
        public bool FindCurrentZone
        {
            get { return (bool)GetValue(FindCurrentZoneProperty); }
            set { SetValue(FindCurrentZoneProperty, value); }
        }
        /// <summary>
        /// This callback does nothing with the new command, so Command and CommandParameter are
        /// only stored here.
        /// </summary>
        private static void CommandPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
        }
        public static DependencyProperty CommandParameterProperty =
            DependencyProperty.Register("CommandParameter", typeof(object), typeof(MapControlWpf));
        public static DependencyProperty CommandProperty =
            DependencyProperty.Register(
                "Command",
                typeof(ICommand),
                typeof(MapControlWpf),
                new PropertyMetadata(CommandPropertyChanged));
        public ICommand Command
        {
            get
            {
                return ((ICommand)base.GetValue(CommandProperty));
            }
            set
            {
                base.SetValue(CommandProperty, value);
            }
        }

        public object CommandParameter
        {
            get
            {
                return (base.GetValue(CommandParameterProperty));
            }
            set
            {
                base.SetValue(CommandParameterProperty, value);
            }
        }

        /// <summary>
        /// InitializeComponent creates HostControl from the XAML, so it must run first. The map is
        /// then hosted, and both its events and the private property events are wired to the
        /// handlers below.
        /// </summary>
        public MapControlWpf()
        {
            InitializeComponent();
            _host = HostControl;
            _mapControl = new MapControl();
            _host.Child = _mapControl;
            _mapControl.ShapeUpdated += MapControl_OnShapeUpdated;
            _mapControl.ShapesUpdated += _mapControl_ShapesUpdated;
            _mapControl.ShapesRemoved += _mapControl_ShapesRemoved;
            _mapControl.OnMapLoaded += _mapControl_OnMapLoaded;
            UpdatedEvent += MapControlWpf_updated;
            FindCurrentZoneEvent += MapControlWpf_FindCurrentZoneEvent;

        }

        /// <summary>
        /// Finds the zone whose Id matches the current Id and asks the map to draw it. When no zone
        /// matches, FirstOrDefault yields null and that null is passed to DrawShape.
        /// </summary>
        private void MapControlWpf_FindCurrentZoneEvent(object sender, DependencyPropertyChangedEventArgs e)
        {
            if (Zones == null)
            {
                return;
            }
            var shape = Zones.FirstOrDefault(x => x.Id == Id);
            _mapControl.DrawShape(shape);
            FindCurrentZone = false;
        }

        /// <summary>
        /// Draws everything once the map is ready: it marks the selected zone, clears the map and
        /// draws all zones. If Zones is still null at this point, nothing is drawn.
        /// </summary>
        private void _mapControl_OnMapLoaded(object sender, EventArgs e)
        {
            if (Zones == null)
            {
                return;
            }
            UpdateActive();
            _mapControl.RemoveShapes();
            _mapControl.DrawShapes(Zones, false);
        }

        private void MapControlWpf_updated(object sender, DependencyPropertyChangedEventArgs e)
        {
            if (Zones == null)
            {
                return;
            }
            // A new Id only changes which zone is active, so no geometry is copied into any shape.
            if (e.Property.Name == "Id")
            {
                UpdateActive();
                _mapControl.RemoveShapes();
                _mapControl.DrawShapes(Zones, false);
                return;
            }
            // For X1, Y1, X2, Y2 or Radius, the new value is copied into the selected zone before
            // the redraw.
            UpdateZoneValues(e.Property.Name, e.NewValue);
            _mapControl.RemoveShapes();
            _mapControl.DrawShapes(Zones, false);
        }

        /// <summary>
        /// Writes one named value into the zone whose Id equals the current Id, and no match means
        /// no change. Circles take X1 as X, Y1 as Y, plus Radius; any other shape is handled as a
        /// Rectangle using X1, Y1, X2 and Y2. A name the shape does not use, such as X2 for a
        /// circle, matches no case and is ignored.
        /// </summary>
        private void UpdateZoneValues(string name, object newValue)
        {
            var shape = Zones.FirstOrDefault(x => x.Id == Id);
            if (shape != null)
            {
                var circle = shape as Circle;
                if (circle == null)
                {
                    var rectangle = shape as Rectangle;
                    switch (name)
                    {
                        case "X1":
                            rectangle.X1 = (double)newValue;
                            break;
                        case "Y1":
                            rectangle.Y1 = (double)newValue;
                            break;
                        case "X2":
                            rectangle.X2 = (double)newValue;
                            break;
                        case "Y2":
                            rectangle.Y2 = (double)newValue;
                            break;
                    }
                    return;
                }
                switch (name)
                {
                    case "X1":
                        circle.X = (double)newValue;
                        break;
                    case "Y1":
                        circle.Y = (double)newValue;
                        break;
                    case "Radius":
                        circle.Radius = (double)newValue;
                        break;
                }
            }
        }

        /// <summary>
        /// Marks the zone with the current Id active and all others inactive, and with no match
        /// every zone ends up inactive. Example: Id 5 over zones 3, 5 and 7 leaves only zone 5
        /// active.
        /// </summary>
        private void UpdateActive()
        {
            Shape shape = Zones.FirstOrDefault(x => x.Id == Id);
            IEnumerable<Shape> otherShapes = Zones.Where(x => x.Id != Id);
            if (shape != null)
            {
                shape.Active = true;
            }
            // Select is lazy, so ToList is what makes the assignments actually run.
            otherShapes.Select(x => x.Active = false).ToList();
        }

        /// <summary>
        /// Removes each listed Id from Zones when present and skips Ids that are not found. The
        /// list is edited in place before it is assigned back.
        /// </summary>
        private void _mapControl_ShapesRemoved(object sender, ShapesRemovedEventArgs e)
        {
            if (Zones == null)
            {
                return;
            }
            List<Shape> list = Zones;
            foreach (var id in e.ShapeIdArray)
            {
                Shape item = list.FirstOrDefault(x => x.Id == id);
                if (item != null)
                {
                    list.RemoveAt(list.IndexOf(item));
                }
            }
            Zones = list;
            UpdateActive();
            _mapControl.RemoveShapes();
            _mapControl.DrawShapes(Zones, false);
        }

        private void _mapControl_ShapesUpdated(object sender, ShapesUpdatedEventArgs e)
        {
            if (Zones == null)
            {
                return;
            }
            // Each incoming shape replaces the zone with its own Id at the same position, or goes
            // to the front if no zone has that Id.
            foreach (Shape shape in e.Shapes)
            {
                UpdateZones(shape, shape.Id);
            }
            UpdateActive();
            _mapControl.RemoveShapes();
            _mapControl.DrawShapes(Zones, false);
        }

        /// <summary>
        /// Refreshes the bound geometry properties from the edited shape first, even when Zones is
        /// null, and then replaces the selected zone. Each property set that changes a value runs
        /// its change callback, which can raise UpdatedEvent and redraw before this method's own
        /// redraw.
        /// </summary>
        private void MapControl_OnShapeUpdated(object o, ShapeUpdatedEventArgs args)
        {
            UpdateCurrentShape(args.Shape);
            if (Zones == null)
            {
                return;
            }
            // Stores the shape under the current Id. The ushort cast keeps only the low 16 bits in
            // an unchecked context, so 65537 becomes 1.
            UpdateZones(args.Shape, (ushort)Id);
            UpdateActive();
            _mapControl.RemoveShapes();
            _mapControl.DrawShapes(Zones, false);
        }

        /// <summary>
        /// Replaces the zone holding the given Id with shape, keeps its index, and gives shape that
        /// Id. Example: with Ids 3, 5, 7, id 5 puts shape at index 1, while id 9 is not found, so
        /// index stays 0 and shape goes to the front. Zones is assigned the same list it was read
        /// from.
        /// </summary>
        private void UpdateZones(Shape shape, ushort id)
        {
            List<Shape> list = Zones;
            Shape item = list.FirstOrDefault(x => x.Id == id);
            var index = 0;
            if (item != null)
            {
                index = list.IndexOf(item);
                list.RemoveAt(index);
            }
            shape.Id = id;
            list.Insert(index, shape);
            Zones = list;
        }

        /// <summary>
        /// Any ShapeType other than Circle is handled as a Rectangle.
        /// </summary>
        private void UpdateCurrentShape(Shape shape)
        {
            if (shape.ShapeType == ShapeType.Circle)
            {
                AssignCurrentParams(shape as Circle);
                return;
            }
            AssignCurrentParams(shape as Rectangle);
        }

        /// <summary>
        /// Rectangles fill X1 to Y2 and clear Radius to 0.
        /// </summary>
        private void AssignCurrentParams(Rectangle rectangle)
        {
            X1 = rectangle.X1;
            X2 = rectangle.X2;
            Y1 = rectangle.Y1;
            Y2 = rectangle.Y2;
            Radius = 0;
            Active = rectangle.Active;
            ShapeType = rectangle.ShapeType;
        }

        /// <summary>
        /// Circles put their centre in X1 and Y1 and clear X2 and Y2.
        /// </summary>
        private void AssignCurrentParams(Circle circle)
        {
            X1 = circle.X;
            Y1 = circle.Y;
            X2 = 0;
            Y2 = 0;
            // The uint cast drops the fraction, so a radius of 12.7 is exposed as 12.
            Radius = (uint)circle.Radius;
            Active = circle.Active;
            ShapeType = circle.ShapeType;
        }
    }
}

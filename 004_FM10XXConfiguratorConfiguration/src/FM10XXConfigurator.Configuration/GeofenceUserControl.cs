/*
 * Edits the geofence zones of a profile in two linked views: bound form fields and a map control.
 * SetDataBindings binds the Frame and Geofencing tables to the fields, moves the frame source to
 * the row of the selected zone and redraws every stored shape. Shapes edited on the map are
 * written back into the frame rows, and RebindSource then rebinds everything. Field edits go the
 * other way, redrawing only the active zone's shape through UpdateShapeCoords. The shared flag
 * _disableUpdatingOnTextChange is raised around each programmatic rebind or redraw so the
 * TextChanged events it causes don't redraw again, and _zoomToAll decides whether the next full
 * reload zooms to all shapes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using static FM10XXConfigurator.Common.Profile;
using FM10XXConfigurator.Configuration.Extensions;
using Jalterex.MapControl.MapControlEventArgs;
using Jalterex.MapControl.Shapes;
using Circle = Jalterex.MapControl.Shapes.Circle;
using Rectangle = Jalterex.MapControl.Shapes.Rectangle;
using Shape = Jalterex.MapControl.Shapes.Shape;

namespace FM10XXConfigurator.Configuration
    {
    /// <summary>
    /// Frame rows hold both shape kinds in X1, Y1, X2 and Y2. A circle keeps its centre longitude
    /// in X1, its latitude in Y1, its radius in X2 and zero in Y2. A rectangle keeps two
    /// longitude/latitude pairs.
    /// </summary>
    public class GeofenceUserControl : ConfigurationPanelUserControl, IConfigurationControl
        {
        /// <summary>
        /// Six-place format used by the coordinate bindings, matching the six decimal places set on
        /// the coordinate boxes and the default rounding of CheckedValue.
        /// </summary>
        private const string CoordFormat = "0.000000";

        /// <summary>
        /// True until the first ReloadMap and set again after a zone is removed, so that the next
        /// full redraw zooms the map to all shapes.
        /// </summary>
        private bool _zoomToAll = true;
        /// <summary>
        /// Starts raised and is raised again before each rebind or redraw. While it is set,
        /// UpdateShapeCoords ignores TextChanged, so values written by binding don't redraw the
        /// map. ReloadMap and ShowShapes lower it when they finish.
        /// </summary>
        private bool _disableUpdatingOnTextChange = true;

        /// <summary>
        /// Both sources are created in SetDataBindings and stay null until then, hence the null
        /// checks in EndEdit, ClearDataBindings and the zone handler.
        /// </summary>
        private BindingSource _geofencingBindingSource;
        private BindingSource _frameBindingSource;

        private IContainer components;
        private Label label1;
        private ComboBox geofencingZoneComboBox;
        private TableLayoutPanel frameTableLayoutPanel;
        private Label shapeLabel;
        private ComboBox shapeTypeComboBox;
        private TableLayoutPanel tableLayoutPanel1;
        private Label label3;
        private NumericUpDown frameBorderSizeNumericUpDown;
        private TableLayoutPanel circlTableLayoutPanel;
        private Label label8;
        private Label label9;
        private Label label10;
        private ErrorProvider errorProvider1;
        private NumericUpDown xTextBox;
        private NumericUpDown yTextBox;
        private Label label11;
        private Label priorityLabel;
        private Label enterEventLabel;
        private ComboBox priorityComboBox;
        private ComboBox generateEventComboBox;
        private GroupBox geofenceGroupBox;
        private Label label2;
        private TableLayoutPanel rectTableLayoutPanel;
        private Label label4;
        private Label label5;
        private Label label6;
        private Label label7;
        private NumericUpDown x1TextBox;
        private NumericUpDown y1TextBox;
        private NumericUpDown x2TextBox;
        private NumericUpDown y2TextBox;
        private Label y2UnitLabel;
        private Label label22;
        private Label label21;
        private Label label20;
        private DataAcquisitionControls.DataAcuisitionModesControl dataAcuisitionModesControl1;
        private BackgroundWorker backgroundWorker1;
        private NumericUpDown rTextBox;
        private Panel panel1;
        private Button buttonZoomToAll;
        private ToolTip toolTip1;
        private TableLayoutPanel tableLayoutPanel2;
        private Jalterex.MapControl.MapControl.MapControl mapControl;

        public GeofenceUserControl()
            {
            InitializeComponent();
            OnInitMapControl();
            // The zone handler is already hooked by InitializeComponent, but it does nothing while
            // the frame source is still null.
            geofencingZoneComboBox.Initialize(Zones);
            shapeTypeComboBox.Initialize(ShapeTypes);
            priorityComboBox.Initialize(GeofencingPriority);
            generateEventComboBox.Initialize(GeofencingGenerateEvents);

            // Each coordinate box rounds and clamps its own value through coord_ValueChanged; the
            // radius and frame border boxes are not hooked.
            y1TextBox.ValueChanged += coord_ValueChanged;
            xTextBox.ValueChanged += coord_ValueChanged;
            y2TextBox.ValueChanged += coord_ValueChanged;
            yTextBox.ValueChanged += coord_ValueChanged;
            x2TextBox.ValueChanged += coord_ValueChanged;
            x1TextBox.ValueChanged += coord_ValueChanged;

            mapControl.OnMapLoaded += mapControl_OnMapLoaded;

            y1TextBox.DecimalPlaces = xTextBox.DecimalPlaces = y2TextBox.DecimalPlaces = yTextBox.DecimalPlaces =  x2TextBox.DecimalPlaces = x1TextBox.DecimalPlaces = 6;
            }

        /// <summary>
        /// Rounds the box's value to its DecimalPlaces and clamps it into Minimum..Maximum. It
        /// writes back only when the value differs, so the second ValueChanged this raises finds
        /// nothing to change. Example: 12.3456785 with six places becomes 12.345679.
        /// </summary>
        private void coord_ValueChanged(object sender, EventArgs e)
            {
            var numUpDown = (NumericUpDown) sender;
            var min = numUpDown.Minimum;
            var max = numUpDown.Maximum;
            var originalValue = numUpDown.Value;
            var decimalPlaces = numUpDown.DecimalPlaces;
            var checkedValue = CheckedValue(numUpDown.Value, min, max, decimalPlaces);
            if (originalValue != checkedValue)
                {
                numUpDown.Value = checkedValue;
                }
            }

        /// <summary>
        /// Rounds first, then clamps: a value below min returns min and one above max returns max.
        /// Example with min -90 and max 90: 95.1234567 rounds to 95.123457 and returns 90.
        /// </summary>
        private static decimal CheckedValue(decimal value, decimal min, decimal max, int maxDecimals = 6)
            {
            value = CheckMaxDecimals(value, maxDecimals);
            if (value < min || value > max)
                {
                return value <= min ? min : max;
                }
            return value;
            }

        /// <summary>
        /// Applies the same rounding and clamping to map values, working in decimal and converting
        /// back to double. Example: a radius of 150.5 with maxDecimals 0 rounds away from zero to
        /// 151. A longitude of -200.5 with -180..180 falls below min and gives -180.
        /// </summary>
        private static double CheckedValue(double value, decimal min, decimal max, int maxDecimals = 6)
            {
            var tryValue = CheckMaxDecimals(Convert.ToDecimal(value), maxDecimals);
            return Convert.ToDouble(tryValue >= min && tryValue <= max ? tryValue : tryValue > min ? max : min);
            }

        /// <summary>
        /// Midpoints round away from zero, so 0.0000005 with six places becomes 0.000001 rather
        /// than 0.000000.
        /// </summary>
        private static decimal CheckMaxDecimals(decimal number, int maxDecimals = 6)
            {
            return Math.Round(number, maxDecimals, MidpointRounding.AwayFromZero);
            }

        /// <summary>
        /// Commits pending edits of both sources after the base class. Either source is still null
        /// if bindings were never set.
        /// </summary>
        public override void EndEdit()
            {
            base.EndEdit();
            if (_geofencingBindingSource != null)
                {
                _geofencingBindingSource.EndEdit();
                }
            if (_frameBindingSource != null)
                {
                _frameBindingSource.EndEdit();
                }
            }
        /// <summary>
        /// Builds the bindings fresh each time; RebindSource calls it right after
        /// ClearDataBindings. Order matters: bindings come first, then the shape-type handler sets
        /// update modes on the new X2 bindings, then the frame position is set, and last ReloadMap
        /// lowers the flag raised here.
        /// </summary>
        protected override void SetDataBindings()
            {
            // Disable updating map on controls events
            _disableUpdatingOnTextChange = true;

            base.SetDataBindings();

            // With an empty data member, each source lists the rows of its table, and Position
            // picks the row the fields show.
            _geofencingBindingSource = new BindingSource(_profile.Geofencing, string.Empty);
            _frameBindingSource = new BindingSource(_profile.Frame, string.Empty);

            SetBindingHandlers(frameBorderSizeNumericUpDown.DataBindings.Add("Text", _geofencingBindingSource, "FrameBorderSize", false, DataSourceUpdateMode.OnPropertyChanged));

            shapeTypeComboBox.DataBindings.Add("SelectedValue", _frameBindingSource, "ShapeType");
            shapeTypeComboBox.DataBindings[0].DataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged;

            priorityComboBox.DataBindings.Add("SelectedValue", _frameBindingSource, "Priority");
            priorityComboBox.DataBindings[0].DataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged;

            generateEventComboBox.DataBindings.Add("SelectedValue", _frameBindingSource, "Event");
            generateEventComboBox.DataBindings[0].DataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged;

            // Rectangle fields. Each TextChanged reaches UpdateShapeCoords, which redraws the
            // active shape unless the flag is raised.
            x1TextBox.DataBindings.Add("Text", _frameBindingSource, "X1");
            x1TextBox.DataBindings["Text"].FormattingEnabled = true;
            x1TextBox.DataBindings["Text"].FormatString = CoordFormat;
            x1TextBox.DataBindings["Text"].DataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged;
            x1TextBox.TextChanged += textBox_TextChanged;

            y1TextBox.DataBindings.Add("Text", _frameBindingSource, "Y1");
            y1TextBox.DataBindings["Text"].FormattingEnabled = true;
            y1TextBox.DataBindings["Text"].FormatString = CoordFormat;
            y1TextBox.DataBindings["Text"].DataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged;
            y1TextBox.TextChanged += textBox_TextChanged;

            x2TextBox.DataBindings.Add("Text", _frameBindingSource, "X2");
            x2TextBox.DataBindings["Text"].FormattingEnabled = true;
            x2TextBox.DataBindings["Text"].FormatString = CoordFormat;
            x2TextBox.DataBindings["Text"].DataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged;
            x2TextBox.TextChanged += textBox_TextChanged;

            y2TextBox.DataBindings.Add("Text", _frameBindingSource, "Y2");
            y2TextBox.DataBindings["Text"].FormattingEnabled = true;
            y2TextBox.DataBindings["Text"].FormatString = CoordFormat;
            y2TextBox.DataBindings["Text"].DataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged;
            y2TextBox.TextChanged += textBox_TextChanged;

            // The circle's centre boxes share X1 and Y1 with the rectangle's first point, so both
            // sets show the same row values.
            xTextBox.DataBindings.Add("Text", _frameBindingSource, "X1");
            xTextBox.DataBindings["Text"].FormattingEnabled = true;
            xTextBox.DataBindings["Text"].FormatString = CoordFormat;
            xTextBox.DataBindings["Text"].DataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged;
            xTextBox.TextChanged += textBox_TextChanged;

            yTextBox.DataBindings.Add("Text", _frameBindingSource, "Y1");
            yTextBox.DataBindings["Text"].FormattingEnabled = true;
            yTextBox.DataBindings["Text"].FormatString = CoordFormat;
            yTextBox.DataBindings["Text"].DataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged;
            yTextBox.TextChanged += textBox_TextChanged;

            // The radius box shares X2 with x2TextBox and has no format string, unlike the
            // coordinate boxes.
            rTextBox.DataBindings.Add("Text", _frameBindingSource, "X2");
            rTextBox.DataBindings[0].DataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged;
            rTextBox.TextChanged += textBox_TextChanged;
            // Called directly so that the panel choice and the X2 update modes apply to the
            // bindings just added, whatever events binding raised.
            shapeTypeComboBox_SelectedValueChanged(shapeTypeComboBox, EventArgs.Empty);

            // Zone index equals row position. Zones lists values 0 to 4 in order, and
            // GetActiveShape looks up the same row by a FrameId equal to the selected value.
            _frameBindingSource.Position = geofencingZoneComboBox.SelectedIndex;

            ReloadMap();
            }

        /// <summary>
        /// Undoes SetDataBindings. Bindings and TextChanged handlers are removed so that the
        /// following SetDataBindings doesn't add them twice.
        /// </summary>
        protected override void ClearDataBindings()
            {
            base.ClearDataBindings();
            frameBorderSizeNumericUpDown.DataBindings.Clear();

            shapeTypeComboBox.DataBindings.Clear();
            priorityComboBox.DataBindings.Clear();
            generateEventComboBox.DataBindings.Clear();

            x1TextBox.DataBindings.Clear();
            y1TextBox.DataBindings.Clear();
            x2TextBox.DataBindings.Clear();
            y2TextBox.DataBindings.Clear();
            xTextBox.DataBindings.Clear();
            yTextBox.DataBindings.Clear();
            rTextBox.DataBindings.Clear();

            x1TextBox.TextChanged -= textBox_TextChanged;
            y1TextBox.TextChanged -= textBox_TextChanged;
            x2TextBox.TextChanged -= textBox_TextChanged;
            y2TextBox.TextChanged -= textBox_TextChanged;
            xTextBox.TextChanged -= textBox_TextChanged;
            yTextBox.TextChanged -= textBox_TextChanged;
            rTextBox.TextChanged -= textBox_TextChanged;

            // Under Mono a cleared binding still follows its source's row: the old sources are emptied
            if (_frameBindingSource != null)
                {
                _geofencingBindingSource.DataSource = null;
                _frameBindingSource.DataSource = null;
                }
            }

        /// <summary>
        /// Moving Position makes the bound boxes load the new zone's values and raise TextChanged,
        /// and the raised flag keeps those events from redrawing. ShowShapes then redraws all
        /// shapes with the new zone marked active, without zooming, and lowers the flag.
        /// </summary>
        private void zoneComboBox_SelectedIndexChanged(object sender, EventArgs e)
            {
            if (_frameBindingSource != null)
                {
                _disableUpdatingOnTextChange = true;
                _frameBindingSource.Position = geofencingZoneComboBox.SelectedIndex;

                ShowShapes(false);
                }
            }

        /// <summary>
        /// Called both by the combo box and directly from SetDataBindings. A null SelectedValue, as
        /// before any item is bound, leaves the panels as they are.
        /// </summary>
        private void shapeTypeComboBox_SelectedValueChanged(object sender, EventArgs e)
            {
            if (shapeTypeComboBox.SelectedValue == null)
                {
                return;
                }

            switch ((byte)shapeTypeComboBox.SelectedValue)
                {
                case (byte)ShapeType.Circle:
                    {
                    if (rectTableLayoutPanel.Visible)
                        {
                        rectTableLayoutPanel.Visible = false;
                        }
                    // Both panels are moved to the same point, so only one of them is shown there
                    // at a time.
                    circlTableLayoutPanel.Location = new System.Drawing.Point(6, 179);
                    circlTableLayoutPanel.Visible = true;
                    }
                    break;
                case (byte)ShapeType.Rectangle:
                    {
                    if (circlTableLayoutPanel.Visible)
                        {
                        circlTableLayoutPanel.Visible = false;
                        }
                    rectTableLayoutPanel.Location = new System.Drawing.Point(6, 179);
                    rectTableLayoutPanel.Visible = true;
                    }
                    break;
                default: // deactivated
                    {
                    if (rectTableLayoutPanel.Visible)
                        {
                        rectTableLayoutPanel.Visible = false;
                        }
                    if (circlTableLayoutPanel.Visible)
                        {
                        circlTableLayoutPanel.Visible = false;
                        }
                    }
                    break;
                }

            // X2 is the circle's radius or the rectangle's longitude: only the box shown writes it, the other would round or clamp it
            var circle = (byte)shapeTypeComboBox.SelectedValue == (byte)ShapeType.Circle;
            // Never stops the hidden box from writing to X2, while OnPropertyChanged makes the
            // shown box write on every change.
            foreach (Binding binding in x2TextBox.DataBindings)
                {
                binding.DataSourceUpdateMode = circle ? DataSourceUpdateMode.Never : DataSourceUpdateMode.OnPropertyChanged;
                }
            foreach (Binding binding in rTextBox.DataBindings)
                {
                binding.DataSourceUpdateMode = circle ? DataSourceUpdateMode.OnPropertyChanged : DataSourceUpdateMode.Never;
                }
            }

        private void textBox_TextChanged(object sender, EventArgs e)
            {
            xyTextBox_TextChanged();
            }

        private void buttonZoomToAll_Click(object sender, EventArgs e)
            {
            // Refresh and zoom to all zones
            ShowShapes(true);
            }

        /// <summary>
        /// Disposes the designer container, which owns the error provider and the tooltip.
        /// </summary>
        protected override void Dispose(bool disposing)
            {
            if (disposing && components != null)
                {
                components.Dispose();
                }
            base.Dispose(disposing);
            }

        /// <summary>
        /// Designer layout. It also hooks the zone, shape type, zoom button and map events. It sets
        /// the limits coord_ValueChanged clamps to: latitude -90 to 90, longitude -180 to 180, and
        /// 0 to 1000000 for radius and frame border.
        /// </summary>
        private void InitializeComponent()
            {
            components = new Container();
            label1 = new Label();
            geofencingZoneComboBox = new ComboBox();
            frameTableLayoutPanel = new TableLayoutPanel();
            shapeLabel = new Label();
            shapeTypeComboBox = new ComboBox();
            priorityLabel = new Label();
            enterEventLabel = new Label();
            priorityComboBox = new ComboBox();
            generateEventComboBox = new ComboBox();
            tableLayoutPanel1 = new TableLayoutPanel();
            buttonZoomToAll = new Button();
            label3 = new Label();
            frameBorderSizeNumericUpDown = new NumericUpDown();
            label11 = new Label();
            circlTableLayoutPanel = new TableLayoutPanel();
            label10 = new Label();
            label9 = new Label();
            label2 = new Label();
            rTextBox = new NumericUpDown();
            xTextBox = new NumericUpDown();
            yTextBox = new NumericUpDown();
            label8 = new Label();
            errorProvider1 = new ErrorProvider(components);
            geofenceGroupBox = new GroupBox();
            mapControl = new Jalterex.MapControl.MapControl.MapControl();
            tableLayoutPanel2 = new TableLayoutPanel();
            rectTableLayoutPanel = new TableLayoutPanel();
            y2UnitLabel = new Label();
            label22 = new Label();
            label21 = new Label();
            label20 = new Label();
            y2TextBox = new NumericUpDown();
            label5 = new Label();
            y1TextBox = new NumericUpDown();
            label7 = new Label();
            label6 = new Label();
            x2TextBox = new NumericUpDown();
            label4 = new Label();
            x1TextBox = new NumericUpDown();
            dataAcuisitionModesControl1 = new DataAcquisitionControls.DataAcuisitionModesControl();
            backgroundWorker1 = new BackgroundWorker();
            panel1 = new Panel();
            toolTip1 = new ToolTip(components);
            mainGroupBox.SuspendLayout();
            frameTableLayoutPanel.SuspendLayout();
            tableLayoutPanel1.SuspendLayout();
            ((ISupportInitialize)frameBorderSizeNumericUpDown).BeginInit();
            circlTableLayoutPanel.SuspendLayout();
            ((ISupportInitialize)rTextBox).BeginInit();
            ((ISupportInitialize)xTextBox).BeginInit();
            ((ISupportInitialize)yTextBox).BeginInit();
            ((ISupportInitialize)errorProvider1).BeginInit();
            geofenceGroupBox.SuspendLayout();
            tableLayoutPanel2.SuspendLayout();
            rectTableLayoutPanel.SuspendLayout();
            ((ISupportInitialize)y2TextBox).BeginInit();
            ((ISupportInitialize)y1TextBox).BeginInit();
            ((ISupportInitialize)x2TextBox).BeginInit();
            ((ISupportInitialize)x1TextBox).BeginInit();
            panel1.SuspendLayout();
            SuspendLayout();
            // 
            // mainGroupBox
            // 
            mainGroupBox.AutoSize = true;
            mainGroupBox.Controls.Add(dataAcuisitionModesControl1);
            mainGroupBox.Controls.Add(panel1);
            mainGroupBox.Size = new System.Drawing.Size(1090, 616);
            mainGroupBox.Text = "FEATURES: Geofencing";
            // 
            // label1
            // 
            label1.Anchor = AnchorStyles.Left;
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(5, 37);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(83, 13);
            label1.TabIndex = 0;
            label1.Text = "Geofence zone:";
            // 
            // geofencingZoneComboBox
            // 
            geofencingZoneComboBox.Anchor = AnchorStyles.Left;
            geofencingZoneComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            geofencingZoneComboBox.FormattingEnabled = true;
            geofencingZoneComboBox.Location = new System.Drawing.Point(107, 33);
            geofencingZoneComboBox.MaxDropDownItems = 20;
            geofencingZoneComboBox.Name = "geofencingZoneComboBox";
            geofencingZoneComboBox.Size = new System.Drawing.Size(89, 21);
            geofencingZoneComboBox.TabIndex = 2;
            geofencingZoneComboBox.SelectedIndexChanged += zoneComboBox_SelectedIndexChanged;
            // 
            // frameTableLayoutPanel
            // 
            frameTableLayoutPanel.CellBorderStyle = TableLayoutPanelCellBorderStyle.Inset;
            frameTableLayoutPanel.ColumnCount = 2;
            frameTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
            frameTableLayoutPanel.ColumnStyles.Add(new ColumnStyle());
            frameTableLayoutPanel.Controls.Add(shapeLabel, 0, 0);
            frameTableLayoutPanel.Controls.Add(shapeTypeComboBox, 1, 0);
            frameTableLayoutPanel.Controls.Add(priorityLabel, 0, 1);
            frameTableLayoutPanel.Controls.Add(enterEventLabel, 0, 2);
            frameTableLayoutPanel.Controls.Add(priorityComboBox, 1, 1);
            frameTableLayoutPanel.Controls.Add(generateEventComboBox, 1, 2);
            frameTableLayoutPanel.Location = new System.Drawing.Point(3, 68);
            frameTableLayoutPanel.Name = "frameTableLayoutPanel";
            frameTableLayoutPanel.RowCount = 3;
            frameTableLayoutPanel.RowStyles.Add(new RowStyle());
            frameTableLayoutPanel.RowStyles.Add(new RowStyle());
            frameTableLayoutPanel.RowStyles.Add(new RowStyle());
            frameTableLayoutPanel.Size = new System.Drawing.Size(235, 89);
            frameTableLayoutPanel.TabIndex = 3;
            // 
            // shapeLabel
            // 
            shapeLabel.Anchor = AnchorStyles.Left;
            shapeLabel.AutoSize = true;
            shapeLabel.Location = new System.Drawing.Point(5, 9);
            shapeLabel.Name = "shapeLabel";
            shapeLabel.Size = new System.Drawing.Size(41, 13);
            shapeLabel.TabIndex = 0;
            shapeLabel.Text = "Shape:";
            // 
            // shapeTypeComboBox
            // 
            shapeTypeComboBox.Anchor = AnchorStyles.Left;
            shapeTypeComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            shapeTypeComboBox.FormattingEnabled = true;
            shapeTypeComboBox.Location = new System.Drawing.Point(107, 5);
            shapeTypeComboBox.Name = "shapeTypeComboBox";
            shapeTypeComboBox.Size = new System.Drawing.Size(89, 21);
            shapeTypeComboBox.TabIndex = 3;
            shapeTypeComboBox.SelectedValueChanged += shapeTypeComboBox_SelectedValueChanged;
            // 
            // priorityLabel
            // 
            priorityLabel.Anchor = AnchorStyles.Left;
            priorityLabel.AutoSize = true;
            priorityLabel.Location = new System.Drawing.Point(5, 38);
            priorityLabel.Name = "priorityLabel";
            priorityLabel.Size = new System.Drawing.Size(41, 13);
            priorityLabel.TabIndex = 4;
            priorityLabel.Text = "Priority:";
            // 
            // enterEventLabel
            // 
            enterEventLabel.Anchor = AnchorStyles.Left;
            enterEventLabel.AutoSize = true;
            enterEventLabel.Location = new System.Drawing.Point(5, 67);
            enterEventLabel.Name = "enterEventLabel";
            enterEventLabel.Size = new System.Drawing.Size(85, 13);
            enterEventLabel.TabIndex = 5;
            enterEventLabel.Text = "Generate Event:";
            // 
            // priorityComboBox
            // 
            priorityComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            priorityComboBox.FormattingEnabled = true;
            priorityComboBox.Location = new System.Drawing.Point(107, 34);
            priorityComboBox.Name = "priorityComboBox";
            priorityComboBox.Size = new System.Drawing.Size(89, 21);
            priorityComboBox.TabIndex = 4;
            // 
            // generateEventComboBox
            // 
            generateEventComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            generateEventComboBox.FormattingEnabled = true;
            generateEventComboBox.Location = new System.Drawing.Point(107, 63);
            generateEventComboBox.Name = "generateEventComboBox";
            generateEventComboBox.Size = new System.Drawing.Size(89, 21);
            generateEventComboBox.TabIndex = 5;
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.CellBorderStyle = TableLayoutPanelCellBorderStyle.Inset;
            tableLayoutPanel1.ColumnCount = 3;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel1.Controls.Add(buttonZoomToAll, 2, 1);
            tableLayoutPanel1.Controls.Add(geofencingZoneComboBox, 1, 1);
            tableLayoutPanel1.Controls.Add(label1, 0, 1);
            tableLayoutPanel1.Controls.Add(label3, 0, 0);
            tableLayoutPanel1.Controls.Add(frameBorderSizeNumericUpDown, 1, 0);
            tableLayoutPanel1.Controls.Add(label11, 2, 0);
            tableLayoutPanel1.Location = new System.Drawing.Point(3, 3);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 2;
            tableLayoutPanel1.RowStyles.Add(new RowStyle());
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tableLayoutPanel1.Size = new System.Drawing.Size(235, 59);
            tableLayoutPanel1.TabIndex = 1;
            // 
            // buttonZoomToAll
            // 
            buttonZoomToAll.Image = Properties.Resources.zoomall;
            buttonZoomToAll.Location = new System.Drawing.Point(204, 33);
            buttonZoomToAll.Name = "buttonZoomToAll";
            buttonZoomToAll.Size = new System.Drawing.Size(24, 21);
            buttonZoomToAll.TabIndex = 11;
            toolTip1.SetToolTip(buttonZoomToAll, "Refresh and zoom to all Zones");
            buttonZoomToAll.UseVisualStyleBackColor = true;
            buttonZoomToAll.Click += buttonZoomToAll_Click;
            // 
            // label3
            // 
            label3.Anchor = AnchorStyles.Left;
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(5, 8);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(72, 13);
            label3.TabIndex = 0;
            label3.Text = "Frame border:";
            // 
            // frameBorderSizeNumericUpDown
            // 
            frameBorderSizeNumericUpDown.Location = new System.Drawing.Point(107, 5);
            frameBorderSizeNumericUpDown.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
            frameBorderSizeNumericUpDown.Name = "frameBorderSizeNumericUpDown";
            frameBorderSizeNumericUpDown.Size = new System.Drawing.Size(89, 20);
            frameBorderSizeNumericUpDown.TabIndex = 1;
            // 
            // label11
            // 
            label11.Anchor = AnchorStyles.Left;
            label11.AutoSize = true;
            label11.Location = new System.Drawing.Point(204, 8);
            label11.Name = "label11";
            label11.Size = new System.Drawing.Size(18, 13);
            label11.TabIndex = 2;
            label11.Text = "m.";
            // 
            // circlTableLayoutPanel
            // 
            circlTableLayoutPanel.CellBorderStyle = TableLayoutPanelCellBorderStyle.Inset;
            circlTableLayoutPanel.ColumnCount = 3;
            circlTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
            circlTableLayoutPanel.ColumnStyles.Add(new ColumnStyle());
            circlTableLayoutPanel.ColumnStyles.Add(new ColumnStyle());
            circlTableLayoutPanel.Controls.Add(label10, 0, 2);
            circlTableLayoutPanel.Controls.Add(label9, 0, 0);
            circlTableLayoutPanel.Controls.Add(label2, 2, 2);
            circlTableLayoutPanel.Controls.Add(rTextBox, 1, 2);
            circlTableLayoutPanel.Controls.Add(xTextBox, 1, 1);
            circlTableLayoutPanel.Controls.Add(yTextBox, 1, 0);
            circlTableLayoutPanel.Controls.Add(label8, 0, 1);
            circlTableLayoutPanel.Location = new System.Drawing.Point(3, 287);
            circlTableLayoutPanel.Name = "circlTableLayoutPanel";
            circlTableLayoutPanel.RowCount = 3;
            circlTableLayoutPanel.RowStyles.Add(new RowStyle());
            circlTableLayoutPanel.RowStyles.Add(new RowStyle());
            circlTableLayoutPanel.RowStyles.Add(new RowStyle());
            circlTableLayoutPanel.Size = new System.Drawing.Size(235, 86);
            circlTableLayoutPanel.TabIndex = 4;
            circlTableLayoutPanel.Visible = false;
            // 
            // label10
            // 
            label10.Anchor = AnchorStyles.Left;
            label10.AutoSize = true;
            label10.Location = new System.Drawing.Point(5, 64);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(43, 13);
            label10.TabIndex = 2;
            label10.Text = "Radius:";
            // 
            // label9
            // 
            label9.Anchor = AnchorStyles.Left;
            label9.AutoSize = true;
            label9.Location = new System.Drawing.Point(5, 8);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(64, 13);
            label9.TabIndex = 1;
            label9.Text = "Latitude (Y):";
            // 
            // label2
            // 
            label2.Anchor = AnchorStyles.Left;
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(204, 64);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(18, 13);
            label2.TabIndex = 6;
            label2.Text = "m.";
            // 
            // rTextBox
            // 
            rTextBox.Anchor = AnchorStyles.Left;
            rTextBox.Location = new System.Drawing.Point(107, 61);
            rTextBox.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
            rTextBox.Name = "rTextBox";
            rTextBox.Size = new System.Drawing.Size(89, 20);
            rTextBox.TabIndex = 17;
            // 
            // xTextBox
            // 
            xTextBox.Anchor = AnchorStyles.Left;
            xTextBox.Increment = new decimal(new int[] { 1, 0, 0, 196608 });
            xTextBox.Location = new System.Drawing.Point(107, 33);
            xTextBox.Maximum = new decimal(new int[] { 180, 0, 0, 0 });
            xTextBox.Minimum = new decimal(new int[] { 180, 0, 0, -2147483648 });
            xTextBox.Name = "xTextBox";
            xTextBox.Size = new System.Drawing.Size(89, 20);
            xTextBox.TabIndex = 3;
            // 
            // yTextBox
            // 
            yTextBox.Anchor = AnchorStyles.Left;
            yTextBox.Increment = new decimal(new int[] { 1, 0, 0, 196608 });
            yTextBox.Location = new System.Drawing.Point(107, 5);
            yTextBox.Maximum = new decimal(new int[] { 90, 0, 0, 0 });
            yTextBox.Minimum = new decimal(new int[] { 90, 0, 0, -2147483648 });
            yTextBox.Name = "yTextBox";
            yTextBox.Size = new System.Drawing.Size(89, 20);
            yTextBox.TabIndex = 4;
            // 
            // label8
            // 
            label8.Anchor = AnchorStyles.Left;
            label8.AutoSize = true;
            label8.Location = new System.Drawing.Point(5, 36);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(73, 13);
            label8.TabIndex = 0;
            label8.Text = "Longitude (X):";
            // 
            // errorProvider1
            // 
            errorProvider1.ContainerControl = this;
            // 
            // geofenceGroupBox
            // 
            geofenceGroupBox.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            geofenceGroupBox.Controls.Add(mapControl);
            geofenceGroupBox.Controls.Add(tableLayoutPanel2);
            geofenceGroupBox.Location = new System.Drawing.Point(13, 19);
            geofenceGroupBox.Name = "geofenceGroupBox";
            geofenceGroupBox.Size = new System.Drawing.Size(1068, 575);
            geofenceGroupBox.TabIndex = 8;
            geofenceGroupBox.TabStop = false;
            geofenceGroupBox.Text = "Geofencing";
            // 
            // mapControl
            // 
            mapControl.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            mapControl.Location = new System.Drawing.Point(262, 19);
            mapControl.Name = "mapControl";
            mapControl.Size = new System.Drawing.Size(800, 550);
            mapControl.TabIndex = 15;
            mapControl.ShapesUpdated += mapControl_ShapesUpdated;
            mapControl.ShapeUpdated += mapControl_ShapeUpdated;
            mapControl.ShapesRemoved += mapControl_ShapesRemoved;
            // 
            // tableLayoutPanel2
            // 
            tableLayoutPanel2.ColumnCount = 1;
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel2.Controls.Add(tableLayoutPanel1, 0, 0);
            tableLayoutPanel2.Controls.Add(frameTableLayoutPanel, 0, 1);
            tableLayoutPanel2.Controls.Add(rectTableLayoutPanel, 0, 2);
            tableLayoutPanel2.Controls.Add(circlTableLayoutPanel, 0, 3);
            tableLayoutPanel2.Location = new System.Drawing.Point(7, 19);
            tableLayoutPanel2.Name = "tableLayoutPanel2";
            tableLayoutPanel2.RowCount = 4;
            tableLayoutPanel2.RowStyles.Add(new RowStyle());
            tableLayoutPanel2.RowStyles.Add(new RowStyle());
            tableLayoutPanel2.RowStyles.Add(new RowStyle());
            tableLayoutPanel2.RowStyles.Add(new RowStyle());
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tableLayoutPanel2.Size = new System.Drawing.Size(249, 550);
            tableLayoutPanel2.TabIndex = 13;
            // 
            // rectTableLayoutPanel
            // 
            rectTableLayoutPanel.CellBorderStyle = TableLayoutPanelCellBorderStyle.Inset;
            rectTableLayoutPanel.ColumnCount = 3;
            rectTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
            rectTableLayoutPanel.ColumnStyles.Add(new ColumnStyle());
            rectTableLayoutPanel.ColumnStyles.Add(new ColumnStyle());
            rectTableLayoutPanel.Controls.Add(y2UnitLabel, 2, 3);
            rectTableLayoutPanel.Controls.Add(label22, 2, 2);
            rectTableLayoutPanel.Controls.Add(label21, 2, 1);
            rectTableLayoutPanel.Controls.Add(label20, 2, 0);
            rectTableLayoutPanel.Controls.Add(y2TextBox, 1, 2);
            rectTableLayoutPanel.Controls.Add(label5, 0, 0);
            rectTableLayoutPanel.Controls.Add(y1TextBox, 1, 0);
            rectTableLayoutPanel.Controls.Add(label7, 0, 2);
            rectTableLayoutPanel.Controls.Add(label6, 0, 3);
            rectTableLayoutPanel.Controls.Add(x2TextBox, 1, 3);
            rectTableLayoutPanel.Controls.Add(label4, 0, 1);
            rectTableLayoutPanel.Controls.Add(x1TextBox, 1, 1);
            rectTableLayoutPanel.Location = new System.Drawing.Point(3, 163);
            rectTableLayoutPanel.Name = "rectTableLayoutPanel";
            rectTableLayoutPanel.RowCount = 4;
            rectTableLayoutPanel.RowStyles.Add(new RowStyle());
            rectTableLayoutPanel.RowStyles.Add(new RowStyle());
            rectTableLayoutPanel.RowStyles.Add(new RowStyle());
            rectTableLayoutPanel.RowStyles.Add(new RowStyle());
            rectTableLayoutPanel.Size = new System.Drawing.Size(235, 118);
            rectTableLayoutPanel.TabIndex = 8;
            // 
            // y2UnitLabel
            // 
            y2UnitLabel.Anchor = AnchorStyles.Left;
            y2UnitLabel.AutoSize = true;
            y2UnitLabel.Location = new System.Drawing.Point(202, 94);
            y2UnitLabel.Margin = new Padding(1, 0, 1, 0);
            y2UnitLabel.Name = "y2UnitLabel";
            y2UnitLabel.Size = new System.Drawing.Size(28, 13);
            y2UnitLabel.TabIndex = 16;
            y2UnitLabel.Text = "deg.";
            // 
            // label22
            // 
            label22.Anchor = AnchorStyles.Left;
            label22.AutoSize = true;
            label22.Location = new System.Drawing.Point(202, 64);
            label22.Margin = new Padding(1, 0, 1, 0);
            label22.Name = "label22";
            label22.Size = new System.Drawing.Size(28, 13);
            label22.TabIndex = 15;
            label22.Text = "deg.";
            // 
            // label21
            // 
            label21.Anchor = AnchorStyles.Left;
            label21.AutoSize = true;
            label21.Location = new System.Drawing.Point(202, 36);
            label21.Margin = new Padding(1, 0, 1, 0);
            label21.Name = "label21";
            label21.Size = new System.Drawing.Size(28, 13);
            label21.TabIndex = 14;
            label21.Text = "deg.";
            // 
            // label20
            // 
            label20.Anchor = AnchorStyles.Left;
            label20.AutoSize = true;
            label20.Location = new System.Drawing.Point(202, 8);
            label20.Margin = new Padding(1, 0, 1, 0);
            label20.Name = "label20";
            label20.Size = new System.Drawing.Size(28, 13);
            label20.TabIndex = 10;
            label20.Text = "deg.";
            // 
            // y2TextBox
            // 
            y2TextBox.Anchor = AnchorStyles.Left;
            y2TextBox.Increment = new decimal(new int[] { 1, 0, 0, 196608 });
            y2TextBox.Location = new System.Drawing.Point(107, 61);
            y2TextBox.Maximum = new decimal(new int[] { 90, 0, 0, 0 });
            y2TextBox.Minimum = new decimal(new int[] { 90, 0, 0, -2147483648 });
            y2TextBox.Name = "y2TextBox";
            y2TextBox.Size = new System.Drawing.Size(89, 20);
            y2TextBox.TabIndex = 9;
            // 
            // label5
            // 
            label5.Anchor = AnchorStyles.Left;
            label5.AutoSize = true;
            label5.Location = new System.Drawing.Point(5, 8);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(70, 13);
            label5.TabIndex = 1;
            label5.Text = "Latitude (Y1):";
            // 
            // y1TextBox
            // 
            y1TextBox.Anchor = AnchorStyles.Left;
            y1TextBox.Increment = new decimal(new int[] { 1, 0, 0, 196608 });
            y1TextBox.Location = new System.Drawing.Point(107, 5);
            y1TextBox.Maximum = new decimal(new int[] { 90, 0, 0, 0 });
            y1TextBox.Minimum = new decimal(new int[] { 90, 0, 0, -2147483648 });
            y1TextBox.Name = "y1TextBox";
            y1TextBox.Size = new System.Drawing.Size(89, 20);
            y1TextBox.TabIndex = 7;
            // 
            // label7
            // 
            label7.Anchor = AnchorStyles.Left;
            label7.AutoSize = true;
            label7.Location = new System.Drawing.Point(5, 64);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(70, 13);
            label7.TabIndex = 3;
            label7.Text = "Latitude (Y2):";
            // 
            // label6
            // 
            label6.Anchor = AnchorStyles.Left;
            label6.AutoSize = true;
            label6.Location = new System.Drawing.Point(5, 94);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(79, 13);
            label6.TabIndex = 2;
            label6.Text = "Longitude (X2):";
            // 
            // x2TextBox
            // 
            x2TextBox.Anchor = AnchorStyles.Left;
            x2TextBox.Increment = new decimal(new int[] { 1, 0, 0, 196608 });
            x2TextBox.Location = new System.Drawing.Point(107, 91);
            x2TextBox.Maximum = new decimal(new int[] { 180, 0, 0, 0 });
            x2TextBox.Minimum = new decimal(new int[] { 180, 0, 0, -2147483648 });
            x2TextBox.Name = "x2TextBox";
            x2TextBox.Size = new System.Drawing.Size(89, 20);
            x2TextBox.TabIndex = 8;
            // 
            // label4
            // 
            label4.Anchor = AnchorStyles.Left;
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(5, 36);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(79, 13);
            label4.TabIndex = 0;
            label4.Text = "Longitude (X1):";
            // 
            // x1TextBox
            // 
            x1TextBox.Anchor = AnchorStyles.Left;
            x1TextBox.Increment = new decimal(new int[] { 1, 0, 0, 196608 });
            x1TextBox.Location = new System.Drawing.Point(107, 33);
            x1TextBox.Maximum = new decimal(new int[] { 180, 0, 0, 0 });
            x1TextBox.Minimum = new decimal(new int[] { 180, 0, 0, -2147483648 });
            x1TextBox.Name = "x1TextBox";
            x1TextBox.Size = new System.Drawing.Size(89, 20);
            x1TextBox.TabIndex = 6;
            // 
            // dataAcuisitionModesControl1
            // 
            dataAcuisitionModesControl1.Location = new System.Drawing.Point(3, 16);
            dataAcuisitionModesControl1.Name = "dataAcuisitionModesControl1";
            dataAcuisitionModesControl1.Size = new System.Drawing.Size(75, 13);
            dataAcuisitionModesControl1.TabIndex = 10;
            dataAcuisitionModesControl1.Text = "dataAcuisitionModesControl1";
            // 
            // panel1
            // 
            panel1.AutoScroll = true;
            panel1.Controls.Add(geofenceGroupBox);
            panel1.Dock = DockStyle.Fill;
            panel1.Location = new System.Drawing.Point(3, 16);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(1084, 597);
            panel1.TabIndex = 11;
            // 
            // GeofenceUserControl
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoValidate = AutoValidate.EnableAllowFocusChange;
            Name = "GeofenceUserControl";
            Size = new System.Drawing.Size(1090, 616);
            mainGroupBox.ResumeLayout(false);
            frameTableLayoutPanel.ResumeLayout(false);
            frameTableLayoutPanel.PerformLayout();
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            ((ISupportInitialize)frameBorderSizeNumericUpDown).EndInit();
            circlTableLayoutPanel.ResumeLayout(false);
            circlTableLayoutPanel.PerformLayout();
            ((ISupportInitialize)rTextBox).EndInit();
            ((ISupportInitialize)xTextBox).EndInit();
            ((ISupportInitialize)yTextBox).EndInit();
            ((ISupportInitialize)errorProvider1).EndInit();
            geofenceGroupBox.ResumeLayout(false);
            tableLayoutPanel2.ResumeLayout(false);
            rectTableLayoutPanel.ResumeLayout(false);
            rectTableLayoutPanel.PerformLayout();
            ((ISupportInitialize)y2TextBox).EndInit();
            ((ISupportInitialize)y1TextBox).EndInit();
            ((ISupportInitialize)x2TextBox).EndInit();
            ((ISupportInitialize)x1TextBox).EndInit();
            panel1.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
            }

        /// <summary>
        /// The map's visibility copies the zoom button's Visible value as read right after
        /// InitializeComponent.
        /// </summary>
        private void OnInitMapControl()
            {
            mapControl.Visible = buttonZoomToAll.Visible;
            }

        /// <summary>
        /// Full redraw: clears the map and draws every stored shape, zooming only if _zoomToAll is
        /// set. It then clears _zoomToAll and lowers the text-change flag. SetDataBindings ends by
        /// calling it, so every rebind ends here.
        /// </summary>
        private void ReloadMap()
            {
            // Delete all shapes on map
            mapControl.RemoveShapes();

            // Disable updating map on controls events
            _disableUpdatingOnTextChange = true;

            var shapes = ShapesFromProfileFrameTable();
            mapControl.DrawShapes(shapes, _zoomToAll);

            // Shapes are drawed only once on App start
            _zoomToAll = false;
            _disableUpdatingOnTextChange = false;
            }

        /// <summary>
        /// A single shape edited on the map is written to the row of the selected zone, not looked
        /// up by the shape's Id. The rebind then reloads the fields and the map without zooming.
        /// </summary>
        private void mapControl_ShapeUpdated(object sender, ShapeUpdatedEventArgs e)
            {
            var shape = e.Shape;

            // Disable updating map on controls events
            _disableUpdatingOnTextChange = true;

            ActiveShapeToFrameTable(shape);

            // Shapes are drawed only once on App start
            _zoomToAll = false;

            RebindSource();
            }

        /// <summary>
        /// Shapes are matched to rows by Id against FrameId and written back. Rows with no matching
        /// shape keep their values.
        /// </summary>
        private void mapControl_ShapesUpdated(object sender, ShapesUpdatedEventArgs e)
            {
            var shapes = e.Shapes;

            // Disable updating map on controls events
            _disableUpdatingOnTextChange = true;

            ShapesToFrameTable(shapes);

            // Shapes are drawed only once on App start
            _zoomToAll = false;

            RebindSource();
            }

        /// <summary>
        /// Removed zones are reset to zero values, which ShapesFromProfileFrameTable then skips.
        /// The next reload zooms to all shapes that remain.
        /// </summary>
        private void mapControl_ShapesRemoved(object sender, ShapesRemovedEventArgs e)
            {
            var shapeIdArray = e.ShapeIdArray;

            // Disable updating map on controls events
            _disableUpdatingOnTextChange = true;

            ResetFramesByFrameId(shapeIdArray);

            //Zone was removed - zoom to all
            _zoomToAll = true;

            RebindSource();
            }

        /// <summary>
        /// Rebinding once the map has loaded runs ReloadMap, so the stored shapes get drawn.
        /// </summary>
        private void mapControl_OnMapLoaded(object sender, EventArgs e)
            {
            RebindSource();
            }

        /// <summary>
        /// Show geofencing shapes on map
        /// </summary>
        private void ShowShapes(bool zoom)
            {
            // Disable updating map on controls events
            _disableUpdatingOnTextChange = true;

            var shapes = ShapesFromProfileFrameTable();
            mapControl.DrawShapes(shapes, zoom);

            _disableUpdatingOnTextChange = false;
            }

        /// <summary>
        /// Entered on each bound box's TextChanged. Nothing is drawn while the flag is raised, or
        /// when the selected zone's row yields no shape.
        /// </summary>
        private void UpdateShapeCoords()
            {
            if (_disableUpdatingOnTextChange) return;

            var shape = GetActiveShape();
            if (shape == null) return;

            mapControl.DrawShape(shape);
            }

        /// <summary>
        /// Get geofence's active shape
        /// </summary>
        private Shape GetActiveShape()
            {
            // First throws if no frame row has the selected FrameId. The selected value is unboxed
            // as byte, matching the byte values of Zones.
            return MapToShape(_profile.Frame.AsEnumerable().First(x => x.FrameId == (byte) geofencingZoneComboBox.SelectedValue));
            }

        /// <summary>
        /// Returns shapes from profiles frame table
        /// </summary>
        private IList<Shape> ShapesFromProfileFrameTable()
            {
            // A row whose X1 and Y1 are both within 0.001 of zero counts as empty, so zones reset
            // to 0 are not drawn; for example, X1 0.0005 with Y1 0 is skipped. Rows of any other
            // shape type give null from MapToShape and are dropped.
            return _profile.Frame.Where(x => Math.Abs(x.X1) > 0.001 || Math.Abs(x.Y1) > 0.001).Select(MapToShape).Where(x => x != null).ToList();
            }

        /// <summary>
        /// Convert shapes to profile frame table
        /// </summary>
        private void ShapesToFrameTable(ICollection<Shape> shapes)
            {
            foreach (var row in _profile.Frame)
                {
                var shape = shapes.FirstOrDefault(s => s.Id == row.FrameId);
                if (shape != null)
                    {
                    ShapeSetProfileFrameRow(shape, row);
                    }
                }
            }

        /// <summary>
        /// If shapes active state changes - set proper values in frame table
        /// </summary>
        private void ActiveShapeToFrameTable(Shape shape)
            {
            var frameRow = _profile.Frame.AsEnumerable().First(x => x.FrameId == (byte)geofencingZoneComboBox.SelectedValue);
            ShapeSetProfileFrameRow(shape, frameRow);
            }

        /// <summary>
        /// Sets frame table row by shape values
        /// </summary>
        private void ShapeSetProfileFrameRow(Shape shape, FrameRow row)
            {
            // FrameId is unique id for each shape
            shape.Id = row.FrameId;

            // The shape's type is stored as a byte. Only circle and rectangle also set
            // coordinates; any other type keeps the row's old values.
            row.ShapeType = (byte)shape.ShapeType;

            switch (shape.ShapeType)
                {
                case ShapeType.Circle:
                    {
                    var circle = shape as Circle;

                    // Map values are rounded and clamped like the boxes: six places within ±180
                    // for longitude and ±90 for latitude, and the radius to a whole number from 0
                    // to 1000000.
                    row.X1 = CheckedValue(circle.X, -180, 180);
                    row.Y1 = CheckedValue(circle.Y, -90, 90);
                    row.X2 = CheckedValue(circle.Radius, 0, 1000000, 0);
                    // Circles don't use Y2, so it is set to zero.
                    row.Y2 = 0;
                    }
                    break;
                case ShapeType.Rectangle:
                    {
                    var rect = shape as Rectangle;
                    row.X1 = CheckedValue(rect.X1, -180, 180);
                    row.Y1 = CheckedValue(rect.Y1, -90, 90);
                    row.X2 = CheckedValue(rect.X2, -180, 180);
                    row.Y2 = CheckedValue(rect.Y2, -90, 90);
                    }
                    break;
                }
            // AcceptChanges commits the edits of the whole table, so its rows no longer count as
            // modified.
            row.Table.AcceptChanges();
            }

        /// <summary>
        /// Resets profiles frame table rows values to default 
        /// </summary>
        private void ResetFramesByFrameId(IEnumerable<ushort> frameIds)
            {
            // Each id must match a frame row, because First throws otherwise.
            var rows = frameIds.Select(frameId => _profile.Frame.AsEnumerable().First(x => x.FrameId == frameId)).Where(row => row != null);

            foreach (var row in rows)
                {
                row.ShapeType = 0;
                row.X1 = 0;
                row.X2 = 0;
                row.Y1 = 0;
                row.Y2 = 0;
                }
            }

        /// <summary>
        /// Reapplies all bindings so the fields show row values changed behind them. It ends in
        /// ReloadMap, which redraws all shapes.
        /// </summary>
        private void RebindSource()
            {
            ClearDataBindings();
            SetDataBindings();
            }

        /// <summary>
        /// Converts profiles frame table row to map shape
        /// </summary>
        private Shape MapToShape(FrameRow row)
            {
            // Returns null for any shape type other than circle or rectangle, and marks Active
            // only the row of the selected zone. A circle takes its radius from X2.
            Shape shape = null;
            switch (row.ShapeType)
                {
                case (byte)ShapeType.Circle:
                    {
                    shape = new Circle
                        {
                        Active = ((byte)geofencingZoneComboBox.SelectedValue == row.FrameId),
                        Id = row.FrameId,
                        X = row.X1,
                        Y = row.Y1,
                        Radius = row.X2
                        };
                    }
                    break;
                case (byte)ShapeType.Rectangle:
                    {
                    shape = new Rectangle
                        {
                        Active = ((byte)geofencingZoneComboBox.SelectedValue == row.FrameId),
                        Id = row.FrameId,
                        X1 = row.X1,
                        Y1 = row.Y1,
                        X2 = row.X2,
                        Y2 = row.Y2
                        };
                    }
                    break;
                }
            return shape;
            }
        private void xyTextBox_TextChanged()
            {
            UpdateShapeCoords();
            }

        /// <summary>
        /// Zone values 0 to 4 serve both as FrameId keys and, through SelectedIndex, as row
        /// positions in the frame source.
        /// </summary>
        private static readonly KeyValuePair<string, byte>[] Zones = new[]
            {
            new KeyValuePair<string, byte>(Properties.Resources.Zone_1, 0),
            new KeyValuePair<string, byte>(Properties.Resources.Zone_2, 1),
            new KeyValuePair<string, byte>(Properties.Resources.Zone_3, 2),
            new KeyValuePair<string, byte>(Properties.Resources.Zone_4, 3),
            new KeyValuePair<string, byte>(Properties.Resources.Zone_5, 4)
            };
        /// <summary>
        /// Byte values offered by the shape combo box and bound to the row's ShapeType.
        /// </summary>
        private static readonly KeyValuePair<string, byte>[] ShapeTypes = new[]
            {
            new KeyValuePair<string, byte>(Properties.Resources.Circle, 0),
            new KeyValuePair<string, byte>(Properties.Resources.Rectangle, 1)
            };
        /// <summary>
        /// Byte values bound to the frame row's Priority.
        /// </summary>
        private static readonly KeyValuePair<string, byte>[] GeofencingPriority = new[]
            {
            new KeyValuePair<string, byte>(Properties.Resources.Priority_Low, 0),
            new KeyValuePair<string, byte>(Properties.Resources.Priority_High, 1),
            new KeyValuePair<string, byte>(Properties.Resources.Priority_Panic, 2)
            };
        /// <summary>
        /// Byte values bound to the frame row's Event.
        /// </summary>
        private static readonly KeyValuePair<string, byte>[] GeofencingGenerateEvents = new[]
            {
            new KeyValuePair<string, byte>(Properties.Resources.NoEvent, 0),
            new KeyValuePair<string, byte>(Properties.Resources.OnEnter, 1),
            new KeyValuePair<string, byte>(Properties.Resources.OnExit, 2),
            new KeyValuePair<string, byte>(Properties.Resources.OnBoth, 3)
            };
        }
    }

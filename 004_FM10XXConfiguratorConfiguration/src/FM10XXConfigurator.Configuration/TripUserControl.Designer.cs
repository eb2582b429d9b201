namespace FM10XXConfigurator.Configuration
{
    partial class TripUserControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tripTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.distanceCountingModeLabel = new System.Windows.Forms.Label();
            this.tripDetectionStatusComboBox = new System.Windows.Forms.ComboBox();
            this.startStopSpeedNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.ignitionOffTimoutNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.distanceCountingModeComboBox = new System.Windows.Forms.ComboBox();
            this.tripEventLabel = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.ioElementsButton = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.odometerValueLabel = new System.Windows.Forms.Label();
            this.odometerNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.setOdometerButton = new System.Windows.Forms.Button();
            this.odometerValueUnitsLabel = new System.Windows.Forms.Label();
            this.odometerSetWarningLabel = new System.Windows.Forms.Label();
            this.mainGroupBox.SuspendLayout();
            this.tripTableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.startStopSpeedNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ignitionOffTimoutNumericUpDown)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.odometerNumericUpDown)).BeginInit();
            this.SuspendLayout();
            // 
            // mainGroupBox
            // 
            this.mainGroupBox.Controls.Add(this.tableLayoutPanel1);
            this.mainGroupBox.Controls.Add(this.groupBox1);
            this.mainGroupBox.Controls.Add(this.label3);
            this.mainGroupBox.Controls.Add(this.tripTableLayoutPanel);
            this.mainGroupBox.Size = new System.Drawing.Size(678, 305);
            this.mainGroupBox.Text = "Features: TRIP";
            // 
            // tripTableLayoutPanel
            // 
            this.tripTableLayoutPanel.AutoSize = true;
            this.tripTableLayoutPanel.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Inset;
            this.tripTableLayoutPanel.ColumnCount = 3;
            this.tripTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tripTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tripTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.tripTableLayoutPanel.Controls.Add(this.distanceCountingModeLabel, 0, 3);
            this.tripTableLayoutPanel.Controls.Add(this.tripDetectionStatusComboBox, 1, 0);
            this.tripTableLayoutPanel.Controls.Add(this.startStopSpeedNumericUpDown, 1, 1);
            this.tripTableLayoutPanel.Controls.Add(this.ignitionOffTimoutNumericUpDown, 1, 2);
            this.tripTableLayoutPanel.Controls.Add(this.label1, 0, 1);
            this.tripTableLayoutPanel.Controls.Add(this.label2, 0, 2);
            this.tripTableLayoutPanel.Controls.Add(this.label4, 2, 1);
            this.tripTableLayoutPanel.Controls.Add(this.label5, 2, 2);
            this.tripTableLayoutPanel.Controls.Add(this.distanceCountingModeComboBox, 1, 3);
            this.tripTableLayoutPanel.Controls.Add(this.tripEventLabel, 0, 0);
            this.tripTableLayoutPanel.Location = new System.Drawing.Point(19, 42);
            this.tripTableLayoutPanel.Name = "tripTableLayoutPanel";
            this.tripTableLayoutPanel.RowCount = 4;
            this.tripTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tripTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tripTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tripTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tripTableLayoutPanel.Size = new System.Drawing.Size(404, 116);
            this.tripTableLayoutPanel.TabIndex = 0;
            // 
            // distanceCountingModeLabel
            // 
            this.distanceCountingModeLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.distanceCountingModeLabel.AutoSize = true;
            this.distanceCountingModeLabel.Location = new System.Drawing.Point(5, 94);
            this.distanceCountingModeLabel.Name = "distanceCountingModeLabel";
            this.distanceCountingModeLabel.Size = new System.Drawing.Size(81, 13);
            this.distanceCountingModeLabel.TabIndex = 7;
            this.distanceCountingModeLabel.Text = "Distance mode:";
            // 
            // tripDetectionStatusComboBox
            // 
            this.tripDetectionStatusComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tripDetectionStatusComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tripDetectionStatusComboBox.FormattingEnabled = true;
            this.tripDetectionStatusComboBox.Location = new System.Drawing.Point(127, 5);
            this.tripDetectionStatusComboBox.Name = "tripDetectionStatusComboBox";
            this.tripDetectionStatusComboBox.Size = new System.Drawing.Size(200, 21);
            this.tripDetectionStatusComboBox.TabIndex = 0;
            this.tripDetectionStatusComboBox.SelectedIndexChanged += new System.EventHandler(this.tripDetectionStatusComboBox_SelectedIndexChanged);
            // 
            // startStopSpeedNumericUpDown
            // 
            this.startStopSpeedNumericUpDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.startStopSpeedNumericUpDown.Location = new System.Drawing.Point(127, 34);
            this.startStopSpeedNumericUpDown.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.startStopSpeedNumericUpDown.Name = "startStopSpeedNumericUpDown";
            this.startStopSpeedNumericUpDown.Size = new System.Drawing.Size(200, 20);
            this.startStopSpeedNumericUpDown.TabIndex = 1;
            this.startStopSpeedNumericUpDown.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // ignitionOffTimoutNumericUpDown
            // 
            this.ignitionOffTimoutNumericUpDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.ignitionOffTimoutNumericUpDown.Location = new System.Drawing.Point(127, 62);
            this.ignitionOffTimoutNumericUpDown.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.ignitionOffTimoutNumericUpDown.Name = "ignitionOffTimoutNumericUpDown";
            this.ignitionOffTimoutNumericUpDown.Size = new System.Drawing.Size(200, 20);
            this.ignitionOffTimoutNumericUpDown.TabIndex = 2;
            this.ignitionOffTimoutNumericUpDown.Value = new decimal(new int[] {
            60,
            0,
            0,
            0});
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(5, 37);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(66, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "Start Speed:";
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(5, 65);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(99, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "Ignition Off Timeout";
            // 
            // label4
            // 
            this.label4.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(335, 37);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(32, 13);
            this.label4.TabIndex = 5;
            this.label4.Text = "km/h";
            // 
            // label5
            // 
            this.label5.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(335, 65);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(24, 13);
            this.label5.TabIndex = 6;
            this.label5.Text = "sec";
            // 
            // distanceCountingModeComboBox
            // 
            this.distanceCountingModeComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.distanceCountingModeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.distanceCountingModeComboBox.FormattingEnabled = true;
            this.distanceCountingModeComboBox.Location = new System.Drawing.Point(127, 90);
            this.distanceCountingModeComboBox.Name = "distanceCountingModeComboBox";
            this.distanceCountingModeComboBox.Size = new System.Drawing.Size(200, 21);
            this.distanceCountingModeComboBox.TabIndex = 8;
            // 
            // tripEventLabel
            // 
            this.tripEventLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.tripEventLabel.AutoSize = true;
            this.tripEventLabel.Location = new System.Drawing.Point(5, 9);
            this.tripEventLabel.Name = "tripEventLabel";
            this.tripEventLabel.Size = new System.Drawing.Size(59, 13);
            this.tripEventLabel.TabIndex = 9;
            this.tripEventLabel.Text = "Trip Event:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(24, 26);
            this.label3.Margin = new System.Windows.Forms.Padding(3, 10, 3, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(168, 13);
            this.label3.TabIndex = 5;
            this.label3.Text = "TRIP START STOP DETECTION";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.ioElementsButton);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Location = new System.Drawing.Point(453, 37);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(200, 121);
            this.groupBox1.TabIndex = 6;
            this.groupBox1.TabStop = false;
            // 
            // ioElementsButton
            // 
            this.ioElementsButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(186)));
            this.ioElementsButton.Location = new System.Drawing.Point(58, 78);
            this.ioElementsButton.Name = "ioElementsButton";
            this.ioElementsButton.Size = new System.Drawing.Size(84, 23);
            this.ioElementsButton.TabIndex = 0;
            this.ioElementsButton.Text = "IO elements";
            this.ioElementsButton.UseVisualStyleBackColor = true;
            this.ioElementsButton.Click += new System.EventHandler(this.ioElementsButton_Click);
            // 
            // label7
            // 
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(186)));
            this.label7.Location = new System.Drawing.Point(33, 21);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(134, 48);
            this.label7.TabIndex = 0;
            this.label7.Text = "For distance counting IO odometer must be enabled";
            this.label7.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Inset;
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.tableLayoutPanel1.Controls.Add(this.odometerValueLabel, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.odometerNumericUpDown, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.setOdometerButton, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.odometerValueUnitsLabel, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.odometerSetWarningLabel, 1, 1);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(19, 209);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(448, 59);
            this.tableLayoutPanel1.TabIndex = 7;
            // 
            // odometerValueLabel
            // 
            this.odometerValueLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.odometerValueLabel.AutoSize = true;
            this.odometerValueLabel.Location = new System.Drawing.Point(5, 8);
            this.odometerValueLabel.Name = "odometerValueLabel";
            this.odometerValueLabel.Size = new System.Drawing.Size(83, 13);
            this.odometerValueLabel.TabIndex = 7;
            this.odometerValueLabel.Text = "Odometer Value";
            // 
            // odometerNumericUpDown
            // 
            this.odometerNumericUpDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.odometerNumericUpDown.Location = new System.Drawing.Point(127, 5);
            this.odometerNumericUpDown.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.odometerNumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.odometerNumericUpDown.Name = "odometerNumericUpDown";
            this.odometerNumericUpDown.Size = new System.Drawing.Size(244, 20);
            this.odometerNumericUpDown.TabIndex = 8;
            this.odometerNumericUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // setOdometerButton
            // 
            this.setOdometerButton.Location = new System.Drawing.Point(379, 33);
            this.setOdometerButton.Name = "setOdometerButton";
            this.setOdometerButton.Size = new System.Drawing.Size(47, 21);
            this.setOdometerButton.TabIndex = 9;
            this.setOdometerButton.Text = "Set";
            this.setOdometerButton.UseVisualStyleBackColor = true;
            this.setOdometerButton.Click += new System.EventHandler(this.setOdometerButton_Click);
            // 
            // odometerValueUnitsLabel
            // 
            this.odometerValueUnitsLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.odometerValueUnitsLabel.AutoSize = true;
            this.odometerValueUnitsLabel.Location = new System.Drawing.Point(379, 8);
            this.odometerValueUnitsLabel.Name = "odometerValueUnitsLabel";
            this.odometerValueUnitsLabel.Size = new System.Drawing.Size(21, 13);
            this.odometerValueUnitsLabel.TabIndex = 5;
            this.odometerValueUnitsLabel.Text = "km";
            // 
            // odometerSetWarningLabel
            // 
            this.odometerSetWarningLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.odometerSetWarningLabel.AutoSize = true;
            this.odometerSetWarningLabel.Location = new System.Drawing.Point(127, 30);
            this.odometerSetWarningLabel.Name = "odometerSetWarningLabel";
            this.odometerSetWarningLabel.Size = new System.Drawing.Size(244, 27);
            this.odometerSetWarningLabel.TabIndex = 10;
            this.odometerSetWarningLabel.Text = "Press set to change odometer value";
            this.odometerSetWarningLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TripUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Name = "TripUserControl";
            this.Size = new System.Drawing.Size(678, 305);
            this.mainGroupBox.ResumeLayout(false);
            this.mainGroupBox.PerformLayout();
            this.tripTableLayoutPanel.ResumeLayout(false);
            this.tripTableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.startStopSpeedNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ignitionOffTimoutNumericUpDown)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.odometerNumericUpDown)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TableLayoutPanel tripTableLayoutPanel;
        private System.Windows.Forms.ComboBox tripDetectionStatusComboBox;
        private System.Windows.Forms.NumericUpDown startStopSpeedNumericUpDown;        
        private System.Windows.Forms.NumericUpDown ignitionOffTimoutNumericUpDown;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label distanceCountingModeLabel;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button ioElementsButton;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label odometerValueLabel;
        private System.Windows.Forms.NumericUpDown odometerNumericUpDown;        
        private System.Windows.Forms.Button setOdometerButton;
        private System.Windows.Forms.Label odometerValueUnitsLabel;
        private System.Windows.Forms.ComboBox distanceCountingModeComboBox;
        private System.Windows.Forms.Label tripEventLabel;
        private System.Windows.Forms.Label odometerSetWarningLabel;
    }
}

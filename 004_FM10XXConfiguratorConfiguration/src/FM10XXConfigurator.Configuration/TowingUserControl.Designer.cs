using System.Windows.Forms;

namespace FM10XXConfigurator.Configuration
{
    partial class TowingUserControl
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
            this.towingTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.makeCallLabel = new System.Windows.Forms.Label();
            this.towingDetectionComboBox = new System.Windows.Forms.ComboBox();
            this.activationTmoNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.ignitionOffTimoutNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.ActivationTmoLabel = new System.Windows.Forms.Label();
            this.IgnCheckLabel = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.makeCallComboBox = new System.Windows.Forms.ComboBox();
            this.towingEventLabel = new System.Windows.Forms.Label();
            this.towingSetNumberButton = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.smsEventsButton = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.thresholdLabel = new System.Windows.Forms.Label();
            this.thresholdNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.thresholdUnitsLabel = new System.Windows.Forms.Label();
            this.towingAngleLabel = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.angleNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.durationNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.durationUnitsLabel = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.mainGroupBox.SuspendLayout();
            this.towingTableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.activationTmoNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ignitionOffTimoutNumericUpDown)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.thresholdNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.angleNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.durationNumericUpDown)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainGroupBox
            // 
            this.mainGroupBox.Controls.Add(this.groupBox2);
            this.mainGroupBox.Controls.Add(this.tableLayoutPanel1);
            this.mainGroupBox.Controls.Add(this.groupBox1);
            this.mainGroupBox.Controls.Add(this.towingTableLayoutPanel);
            this.mainGroupBox.Size = new System.Drawing.Size(678, 305);
            this.mainGroupBox.Text = "Features: Towing Detection";
            // 
            // towingTableLayoutPanel
            // 
            this.towingTableLayoutPanel.AutoSize = true;
            this.towingTableLayoutPanel.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Inset;
            this.towingTableLayoutPanel.ColumnCount = 3;
            this.towingTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 140F));
            this.towingTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.towingTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.towingTableLayoutPanel.Controls.Add(this.makeCallLabel, 0, 3);
            this.towingTableLayoutPanel.Controls.Add(this.towingDetectionComboBox, 1, 0);
            this.towingTableLayoutPanel.Controls.Add(this.activationTmoNumericUpDown, 1, 1);
            this.towingTableLayoutPanel.Controls.Add(this.ignitionOffTimoutNumericUpDown, 1, 2);
            this.towingTableLayoutPanel.Controls.Add(this.ActivationTmoLabel, 0, 1);
            this.towingTableLayoutPanel.Controls.Add(this.IgnCheckLabel, 0, 2);
            this.towingTableLayoutPanel.Controls.Add(this.label4, 2, 1);
            this.towingTableLayoutPanel.Controls.Add(this.label5, 2, 2);
            this.towingTableLayoutPanel.Controls.Add(this.makeCallComboBox, 1, 3);
            this.towingTableLayoutPanel.Controls.Add(this.towingEventLabel, 0, 0);
            this.towingTableLayoutPanel.Controls.Add(this.towingSetNumberButton, 2, 3);
            this.towingTableLayoutPanel.Location = new System.Drawing.Point(19, 42);
            this.towingTableLayoutPanel.Name = "towingTableLayoutPanel";
            this.towingTableLayoutPanel.RowCount = 4;
            this.towingTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.towingTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.towingTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.towingTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.towingTableLayoutPanel.Size = new System.Drawing.Size(355, 118);
            this.towingTableLayoutPanel.TabIndex = 0;
            // 
            // makeCallLabel
            // 
            this.makeCallLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.makeCallLabel.AutoSize = true;
            this.makeCallLabel.Location = new System.Drawing.Point(5, 95);
            this.makeCallLabel.Name = "makeCallLabel";
            this.makeCallLabel.Size = new System.Drawing.Size(73, 13);
            this.makeCallLabel.TabIndex = 7;
            this.makeCallLabel.Text = "Make Call To:";
            // 
            // towingDetectionComboBox
            // 
            this.towingDetectionComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.towingDetectionComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.towingDetectionComboBox.FormattingEnabled = true;
            this.towingDetectionComboBox.Location = new System.Drawing.Point(147, 5);
            this.towingDetectionComboBox.Name = "towingDetectionComboBox";
            this.towingDetectionComboBox.Size = new System.Drawing.Size(120, 21);
            this.towingDetectionComboBox.TabIndex = 0;
            this.towingDetectionComboBox.SelectedIndexChanged += new System.EventHandler(this.TowingDetectionStatusComboBox_SelectedIndexChanged);
            // 
            // activationTmoNumericUpDown
            // 
            this.activationTmoNumericUpDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.activationTmoNumericUpDown.Location = new System.Drawing.Point(147, 34);
            this.activationTmoNumericUpDown.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.activationTmoNumericUpDown.Name = "activationTmoNumericUpDown";
            this.activationTmoNumericUpDown.Size = new System.Drawing.Size(120, 20);
            this.activationTmoNumericUpDown.TabIndex = 1;
            this.activationTmoNumericUpDown.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // ignitionOffTimoutNumericUpDown
            // 
            this.ignitionOffTimoutNumericUpDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.ignitionOffTimoutNumericUpDown.Location = new System.Drawing.Point(147, 62);
            this.ignitionOffTimoutNumericUpDown.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.ignitionOffTimoutNumericUpDown.Name = "ignitionOffTimoutNumericUpDown";
            this.ignitionOffTimoutNumericUpDown.Size = new System.Drawing.Size(120, 20);
            this.ignitionOffTimoutNumericUpDown.TabIndex = 2;
            this.ignitionOffTimoutNumericUpDown.Value = new decimal(new int[] {
            60,
            0,
            0,
            0});
            // 
            // ActivationTmoLabel
            // 
            this.ActivationTmoLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ActivationTmoLabel.AutoSize = true;
            this.ActivationTmoLabel.Location = new System.Drawing.Point(5, 37);
            this.ActivationTmoLabel.Name = "ActivationTmoLabel";
            this.ActivationTmoLabel.Size = new System.Drawing.Size(98, 13);
            this.ActivationTmoLabel.TabIndex = 3;
            this.ActivationTmoLabel.Text = "Activation Timeout:";
            // 
            // IgnCheckLabel
            // 
            this.IgnCheckLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.IgnCheckLabel.AutoSize = true;
            this.IgnCheckLabel.Location = new System.Drawing.Point(5, 65);
            this.IgnCheckLabel.Name = "IgnCheckLabel";
            this.IgnCheckLabel.Size = new System.Drawing.Size(129, 13);
            this.IgnCheckLabel.TabIndex = 4;
            this.IgnCheckLabel.Text = "Ignition check after Event";
            // 
            // label4
            // 
            this.label4.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(275, 37);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(23, 13);
            this.label4.TabIndex = 5;
            this.label4.Text = "min";
            // 
            // label5
            // 
            this.label5.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(275, 65);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(24, 13);
            this.label5.TabIndex = 6;
            this.label5.Text = "sec";
            // 
            // makeCallComboBox
            // 
            this.makeCallComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.makeCallComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.makeCallComboBox.FormattingEnabled = true;
            this.makeCallComboBox.Location = new System.Drawing.Point(147, 91);
            this.makeCallComboBox.Name = "makeCallComboBox";
            this.makeCallComboBox.Size = new System.Drawing.Size(120, 21);
            this.makeCallComboBox.TabIndex = 8;
            this.makeCallComboBox.SelectedIndexChanged += new System.EventHandler(this.makeCallValueChanged);
            this.makeCallComboBox.SelectionChangeCommitted += new System.EventHandler(this.makeCallValueChanged);
            // 
            // towingEventLabel
            // 
            this.towingEventLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.towingEventLabel.AutoSize = true;
            this.towingEventLabel.Location = new System.Drawing.Point(5, 9);
            this.towingEventLabel.Name = "towingEventLabel";
            this.towingEventLabel.Size = new System.Drawing.Size(94, 13);
            this.towingEventLabel.TabIndex = 9;
            this.towingEventLabel.Text = "Towing Detection:";
            // 
            // towingSetNumberButton
            // 
            this.towingSetNumberButton.Location = new System.Drawing.Point(275, 90);
            this.towingSetNumberButton.Name = "towingSetNumberButton";
            this.towingSetNumberButton.Size = new System.Drawing.Size(75, 23);
            this.towingSetNumberButton.TabIndex = 10;
            this.towingSetNumberButton.Text = "Set Number";
            this.towingSetNumberButton.UseVisualStyleBackColor = true;
            this.towingSetNumberButton.Click += new System.EventHandler(this.towingSetNumberButton_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.smsEventsButton);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Location = new System.Drawing.Point(453, 37);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(200, 121);
            this.groupBox1.TabIndex = 6;
            this.groupBox1.TabStop = false;
            // 
            // smsEventsButton
            // 
            this.smsEventsButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(186)));
            this.smsEventsButton.Location = new System.Drawing.Point(56, 67);
            this.smsEventsButton.Name = "smsEventsButton";
            this.smsEventsButton.Size = new System.Drawing.Size(84, 23);
            this.smsEventsButton.TabIndex = 0;
            this.smsEventsButton.Text = "SMS Events";
            this.smsEventsButton.UseVisualStyleBackColor = true;
            this.smsEventsButton.Click += new System.EventHandler(this.smsEventsButton_Click);
            // 
            // label7
            // 
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(186)));
            this.label7.Location = new System.Drawing.Point(33, 25);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(134, 34);
            this.label7.TabIndex = 0;
            this.label7.Text = "SMS Event can be enabled here:\r\n";
            this.label7.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Inset;
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 140F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.thresholdLabel, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.thresholdNumericUpDown, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.thresholdUnitsLabel, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.towingAngleLabel, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.angleNumericUpDown, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.durationNumericUpDown, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.label2, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.durationUnitsLabel, 2, 2);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(19, 209);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(355, 86);
            this.tableLayoutPanel1.TabIndex = 7;
            // 
            // thresholdLabel
            // 
            this.thresholdLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.thresholdLabel.AutoSize = true;
            this.thresholdLabel.Location = new System.Drawing.Point(5, 8);
            this.thresholdLabel.Name = "thresholdLabel";
            this.thresholdLabel.Size = new System.Drawing.Size(69, 13);
            this.thresholdLabel.TabIndex = 7;
            this.thresholdLabel.Text = "Acceleration:";
            // 
            // thresholdNumericUpDown
            // 
            this.thresholdNumericUpDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.thresholdNumericUpDown.DecimalPlaces = 2;
            this.thresholdNumericUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.thresholdNumericUpDown.Location = new System.Drawing.Point(147, 5);
            this.thresholdNumericUpDown.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.thresholdNumericUpDown.Minimum = new decimal(new int[] {
            15,
            0,
            0,
            131072});
            this.thresholdNumericUpDown.Name = "thresholdNumericUpDown";
            this.thresholdNumericUpDown.Size = new System.Drawing.Size(120, 20);
            this.thresholdNumericUpDown.TabIndex = 8;
            this.thresholdNumericUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // thresholdUnitsLabel
            // 
            this.thresholdUnitsLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.thresholdUnitsLabel.AutoSize = true;
            this.thresholdUnitsLabel.Location = new System.Drawing.Point(275, 8);
            this.thresholdUnitsLabel.Name = "thresholdUnitsLabel";
            this.thresholdUnitsLabel.Size = new System.Drawing.Size(31, 13);
            this.thresholdUnitsLabel.TabIndex = 5;
            this.thresholdUnitsLabel.Text = "m/s2";
            // 
            // towingAngleLabel
            // 
            this.towingAngleLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.towingAngleLabel.AutoSize = true;
            this.towingAngleLabel.Location = new System.Drawing.Point(5, 36);
            this.towingAngleLabel.Name = "towingAngleLabel";
            this.towingAngleLabel.Size = new System.Drawing.Size(37, 13);
            this.towingAngleLabel.TabIndex = 14;
            this.towingAngleLabel.Text = "Angle:";
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(5, 64);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(50, 13);
            this.label1.TabIndex = 11;
            this.label1.Text = "Duration:";
            // 
            // angleNumericUpDown
            // 
            this.angleNumericUpDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.angleNumericUpDown.DecimalPlaces = 1;
            this.angleNumericUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.angleNumericUpDown.Location = new System.Drawing.Point(147, 33);
            this.angleNumericUpDown.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.angleNumericUpDown.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.angleNumericUpDown.Name = "angleNumericUpDown";
            this.angleNumericUpDown.Size = new System.Drawing.Size(120, 20);
            this.angleNumericUpDown.TabIndex = 15;
            this.angleNumericUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // durationNumericUpDown
            // 
            this.durationNumericUpDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.durationNumericUpDown.Location = new System.Drawing.Point(147, 61);
            this.durationNumericUpDown.Maximum = new decimal(new int[] {
            5000,
            0,
            0,
            0});
            this.durationNumericUpDown.Name = "durationNumericUpDown";
            this.durationNumericUpDown.Size = new System.Drawing.Size(120, 20);
            this.durationNumericUpDown.TabIndex = 12;
            this.durationNumericUpDown.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(275, 36);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(25, 13);
            this.label2.TabIndex = 16;
            this.label2.Text = "deg";
            // 
            // durationUnitsLabel
            // 
            this.durationUnitsLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.durationUnitsLabel.AutoSize = true;
            this.durationUnitsLabel.Location = new System.Drawing.Point(275, 64);
            this.durationUnitsLabel.Name = "durationUnitsLabel";
            this.durationUnitsLabel.Size = new System.Drawing.Size(20, 13);
            this.durationUnitsLabel.TabIndex = 13;
            this.durationUnitsLabel.Text = "ms";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Location = new System.Drawing.Point(453, 202);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(200, 97);
            this.groupBox2.TabIndex = 7;
            this.groupBox2.TabStop = false;
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(186)));
            this.label3.Location = new System.Drawing.Point(87, 39);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(108, 57);
            this.label3.TabIndex = 0;
            this.label3.Text = "0.25 m/s2\r\n1 deg\r\n1000 ms\r\nPower voltage/ DIN1\r\n\r\n";
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(186)));
            this.label6.Location = new System.Drawing.Point(6, 12);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(188, 81);
            this.label6.TabIndex = 1;
            this.label6.Text = "Recommended configuration:\r\n\r\nAcceleration:\r\nAngle: \r\nDuration: \r\nIgnition sourc" +
    "e:\r\n";
            // 
            // TowingUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Name = "TowingUserControl";
            this.Size = new System.Drawing.Size(678, 305);
            this.mainGroupBox.ResumeLayout(false);
            this.mainGroupBox.PerformLayout();
            this.towingTableLayoutPanel.ResumeLayout(false);
            this.towingTableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.activationTmoNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ignitionOffTimoutNumericUpDown)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.thresholdNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.angleNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.durationNumericUpDown)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private TableLayoutPanel towingTableLayoutPanel;
        private ComboBox towingDetectionComboBox;
        private NumericUpDown activationTmoNumericUpDown;
        private NumericUpDown ignitionOffTimoutNumericUpDown;
        private Label ActivationTmoLabel;
        private Label IgnCheckLabel;
        private Label label4;
        private Label label5;
        private Label makeCallLabel;
        private GroupBox groupBox1;
        private Button smsEventsButton;
        private Label label7;
        private TableLayoutPanel tableLayoutPanel1;
        private Label thresholdLabel;
        private NumericUpDown thresholdNumericUpDown;
        private Label thresholdUnitsLabel;
        private ComboBox makeCallComboBox;
        private Label towingEventLabel;
        private Label label1;
        private NumericUpDown durationNumericUpDown;
        private Label durationUnitsLabel;
        private Button towingSetNumberButton;
        private Label towingAngleLabel;
        private NumericUpDown angleNumericUpDown;
        private Label label2;
        private GroupBox groupBox2;
        private Label label3;
        private Label label6;
    }
}

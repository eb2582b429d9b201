using FM10XXConfigurator.Configuration.DataAcquisitionControls;

namespace FM10XXConfigurator.Configuration
{
    partial class AutoGeofenceUserControl
    {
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
            this.components = new System.ComponentModel.Container();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.autoGeofencingGroupBox = new System.Windows.Forms.GroupBox();
            this.autogeoObdWarning = new System.Windows.Forms.Label();
            this.autoGeofencingTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.autoGeofencingActivationTimoutNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.label16 = new System.Windows.Forms.Label();
            this.autoGeofencingPriorityComboBox = new System.Windows.Forms.ComboBox();
            this.autoGeofencingDeactivateByComboBox = new System.Windows.Forms.ComboBox();
            this.label17 = new System.Windows.Forms.Label();
            this.autoGeofencingEventComboBox = new System.Windows.Forms.ComboBox();
            this.pictureAutoGeofencing = new System.Windows.Forms.TableLayoutPanel();
            this.autoGeofencingRadiusTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.label19 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.autoGeofencingRadiusNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.autoGeofencingActivationTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.label12 = new System.Windows.Forms.Label();
            this.autoGeofencingActivateComboBox = new System.Windows.Forms.ComboBox();
            this.dataAcuisitionModesControl1 = new FM10XXConfigurator.Configuration.DataAcquisitionControls.DataAcuisitionModesControl();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.panel1 = new System.Windows.Forms.Panel();
            this.mainGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.autoGeofencingGroupBox.SuspendLayout();
            this.autoGeofencingTableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.autoGeofencingActivationTimoutNumericUpDown)).BeginInit();
            this.autoGeofencingRadiusTableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.autoGeofencingRadiusNumericUpDown)).BeginInit();
            this.autoGeofencingActivationTableLayoutPanel.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainGroupBox
            // 
            this.mainGroupBox.AutoSize = true;
            this.mainGroupBox.Controls.Add(this.dataAcuisitionModesControl1);
            this.mainGroupBox.Controls.Add(this.panel1);
            this.mainGroupBox.Size = new System.Drawing.Size(1090, 616);
            this.mainGroupBox.Text = "FEATURES: AutoGeofencing";
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // autoGeofencingGroupBox
            // 
            this.autoGeofencingGroupBox.Controls.Add(this.autogeoObdWarning);
            this.autoGeofencingGroupBox.Controls.Add(this.autoGeofencingTableLayoutPanel);
            this.autoGeofencingGroupBox.Controls.Add(this.pictureAutoGeofencing);
            this.autoGeofencingGroupBox.Controls.Add(this.autoGeofencingRadiusTableLayoutPanel);
            this.autoGeofencingGroupBox.Controls.Add(this.autoGeofencingActivationTableLayoutPanel);
            this.autoGeofencingGroupBox.Location = new System.Drawing.Point(16, 19);
            this.autoGeofencingGroupBox.Name = "autoGeofencingGroupBox";
            this.autoGeofencingGroupBox.Size = new System.Drawing.Size(524, 447);
            this.autoGeofencingGroupBox.TabIndex = 9;
            this.autoGeofencingGroupBox.TabStop = false;
            this.autoGeofencingGroupBox.Text = "AutoGeofencing";
            // 
            // autogeoObdWarning
            // 
            this.autogeoObdWarning.AutoSize = true;
            this.autogeoObdWarning.ForeColor = System.Drawing.Color.Red;
            this.errorProvider1.SetIconAlignment(this.autogeoObdWarning, System.Windows.Forms.ErrorIconAlignment.BottomRight);
            this.autogeoObdWarning.Location = new System.Drawing.Point(6, 216);
            this.autogeoObdWarning.MaximumSize = new System.Drawing.Size(225, 0);
            this.autogeoObdWarning.Name = "autogeoObdWarning";
            this.autogeoObdWarning.Size = new System.Drawing.Size(202, 26);
            this.autogeoObdWarning.TabIndex = 9;
            this.autogeoObdWarning.Text = "*If not supported by HW, deactivation by power voltage will be used.";
            // 
            // autoGeofencingTableLayoutPanel
            // 
            this.autoGeofencingTableLayoutPanel.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Inset;
            this.autoGeofencingTableLayoutPanel.ColumnCount = 2;
            this.autoGeofencingTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.autoGeofencingTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.autoGeofencingTableLayoutPanel.Controls.Add(this.label1, 0, 3);
            this.autoGeofencingTableLayoutPanel.Controls.Add(this.label14, 0, 0);
            this.autoGeofencingTableLayoutPanel.Controls.Add(this.autoGeofencingActivationTimoutNumericUpDown, 1, 0);
            this.autoGeofencingTableLayoutPanel.Controls.Add(this.label16, 0, 1);
            this.autoGeofencingTableLayoutPanel.Controls.Add(this.autoGeofencingPriorityComboBox, 1, 1);
            this.autoGeofencingTableLayoutPanel.Controls.Add(this.autoGeofencingDeactivateByComboBox, 1, 3);
            this.autoGeofencingTableLayoutPanel.Controls.Add(this.label17, 0, 2);
            this.autoGeofencingTableLayoutPanel.Controls.Add(this.autoGeofencingEventComboBox, 1, 2);
            this.autoGeofencingTableLayoutPanel.Location = new System.Drawing.Point(6, 56);
            this.autoGeofencingTableLayoutPanel.Name = "autoGeofencingTableLayoutPanel";
            this.autoGeofencingTableLayoutPanel.RowCount = 4;
            this.autoGeofencingTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.autoGeofencingTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.autoGeofencingTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.autoGeofencingTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.autoGeofencingTableLayoutPanel.Size = new System.Drawing.Size(202, 117);
            this.autoGeofencingTableLayoutPanel.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(5, 95);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(74, 13);
            this.label1.TabIndex = 16;
            this.label1.Text = "Deactivate By";
            // 
            // label14
            // 
            this.label14.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(5, 8);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(91, 13);
            this.label14.TabIndex = 2;
            this.label14.Text = "Activation timeout";
            // 
            // autoGeofencingActivationTimoutNumericUpDown
            // 
            this.autoGeofencingActivationTimoutNumericUpDown.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.autoGeofencingActivationTimoutNumericUpDown.Location = new System.Drawing.Point(107, 5);
            this.autoGeofencingActivationTimoutNumericUpDown.Name = "autoGeofencingActivationTimoutNumericUpDown";
            this.autoGeofencingActivationTimoutNumericUpDown.Size = new System.Drawing.Size(89, 20);
            this.autoGeofencingActivationTimoutNumericUpDown.TabIndex = 11;
            this.autoGeofencingActivationTimoutNumericUpDown.Validating += new System.ComponentModel.CancelEventHandler(this.NumericUpDown_Validating);
            // 
            // label16
            // 
            this.label16.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(5, 37);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(38, 13);
            this.label16.TabIndex = 8;
            this.label16.Text = "Priority";
            // 
            // autoGeofencingPriorityComboBox
            // 
            this.autoGeofencingPriorityComboBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.autoGeofencingPriorityComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.autoGeofencingPriorityComboBox.FormattingEnabled = true;
            this.autoGeofencingPriorityComboBox.Location = new System.Drawing.Point(107, 33);
            this.autoGeofencingPriorityComboBox.Name = "autoGeofencingPriorityComboBox";
            this.autoGeofencingPriorityComboBox.Size = new System.Drawing.Size(89, 21);
            this.autoGeofencingPriorityComboBox.TabIndex = 14;
            // 
            // autoGeofencingDeactivateByComboBox
            // 
            this.autoGeofencingDeactivateByComboBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.autoGeofencingDeactivateByComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.autoGeofencingDeactivateByComboBox.FormattingEnabled = true;
            this.autoGeofencingDeactivateByComboBox.Location = new System.Drawing.Point(107, 91);
            this.autoGeofencingDeactivateByComboBox.Name = "autoGeofencingDeactivateByComboBox";
            this.autoGeofencingDeactivateByComboBox.Size = new System.Drawing.Size(89, 21);
            this.autoGeofencingDeactivateByComboBox.TabIndex = 12;
            this.autoGeofencingDeactivateByComboBox.SelectedIndexChanged += new System.EventHandler(this.autoGeofencingDeactivateByComboBox_SelectedIndexChanged);
            // 
            // label17
            // 
            this.label17.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(5, 66);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(82, 13);
            this.label17.TabIndex = 10;
            this.label17.Text = "Generate Event";
            // 
            // autoGeofencingEventComboBox
            // 
            this.autoGeofencingEventComboBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.autoGeofencingEventComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.autoGeofencingEventComboBox.FormattingEnabled = true;
            this.autoGeofencingEventComboBox.Location = new System.Drawing.Point(107, 62);
            this.autoGeofencingEventComboBox.Name = "autoGeofencingEventComboBox";
            this.autoGeofencingEventComboBox.Size = new System.Drawing.Size(89, 21);
            this.autoGeofencingEventComboBox.TabIndex = 15;
            // 
            // pictureAutoGeofencing
            // 
            this.pictureAutoGeofencing.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pictureAutoGeofencing.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Inset;
            this.pictureAutoGeofencing.ColumnCount = 1;
            this.pictureAutoGeofencing.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.pictureAutoGeofencing.Location = new System.Drawing.Point(261, 13);
            this.pictureAutoGeofencing.Margin = new System.Windows.Forms.Padding(0);
            this.pictureAutoGeofencing.Name = "pictureAutoGeofencing";
            this.pictureAutoGeofencing.RowCount = 1;
            this.pictureAutoGeofencing.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.pictureAutoGeofencing.Size = new System.Drawing.Size(245, 245);
            this.pictureAutoGeofencing.TabIndex = 8;
            // 
            // autoGeofencingRadiusTableLayoutPanel
            // 
            this.autoGeofencingRadiusTableLayoutPanel.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Inset;
            this.autoGeofencingRadiusTableLayoutPanel.ColumnCount = 3;
            this.autoGeofencingRadiusTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.autoGeofencingRadiusTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.autoGeofencingRadiusTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.autoGeofencingRadiusTableLayoutPanel.Controls.Add(this.label19, 2, 0);
            this.autoGeofencingRadiusTableLayoutPanel.Controls.Add(this.label18, 0, 0);
            this.autoGeofencingRadiusTableLayoutPanel.Controls.Add(this.autoGeofencingRadiusNumericUpDown, 1, 0);
            this.autoGeofencingRadiusTableLayoutPanel.Location = new System.Drawing.Point(6, 179);
            this.autoGeofencingRadiusTableLayoutPanel.Name = "autoGeofencingRadiusTableLayoutPanel";
            this.autoGeofencingRadiusTableLayoutPanel.RowCount = 1;
            this.autoGeofencingRadiusTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.autoGeofencingRadiusTableLayoutPanel.Size = new System.Drawing.Size(228, 30);
            this.autoGeofencingRadiusTableLayoutPanel.TabIndex = 2;
            // 
            // label19
            // 
            this.label19.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(204, 8);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(18, 13);
            this.label19.TabIndex = 3;
            this.label19.Text = "m.";
            // 
            // label18
            // 
            this.label18.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(5, 8);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(40, 13);
            this.label18.TabIndex = 8;
            this.label18.Text = "Radius";
            // 
            // autoGeofencingRadiusNumericUpDown
            // 
            this.autoGeofencingRadiusNumericUpDown.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.autoGeofencingRadiusNumericUpDown.Location = new System.Drawing.Point(107, 5);
            this.autoGeofencingRadiusNumericUpDown.Name = "autoGeofencingRadiusNumericUpDown";
            this.autoGeofencingRadiusNumericUpDown.Size = new System.Drawing.Size(89, 20);
            this.autoGeofencingRadiusNumericUpDown.TabIndex = 16;
            this.autoGeofencingRadiusNumericUpDown.Validating += new System.ComponentModel.CancelEventHandler(this.NumericUpDown_Validating);
            // 
            // autoGeofencingActivationTableLayoutPanel
            // 
            this.autoGeofencingActivationTableLayoutPanel.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Inset;
            this.autoGeofencingActivationTableLayoutPanel.ColumnCount = 2;
            this.autoGeofencingActivationTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.autoGeofencingActivationTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.autoGeofencingActivationTableLayoutPanel.Controls.Add(this.label12, 0, 0);
            this.autoGeofencingActivationTableLayoutPanel.Controls.Add(this.autoGeofencingActivateComboBox, 1, 0);
            this.autoGeofencingActivationTableLayoutPanel.Location = new System.Drawing.Point(6, 19);
            this.autoGeofencingActivationTableLayoutPanel.Name = "autoGeofencingActivationTableLayoutPanel";
            this.autoGeofencingActivationTableLayoutPanel.RowCount = 1;
            this.autoGeofencingActivationTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.autoGeofencingActivationTableLayoutPanel.Size = new System.Drawing.Size(202, 31);
            this.autoGeofencingActivationTableLayoutPanel.TabIndex = 0;
            // 
            // label12
            // 
            this.label12.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(5, 9);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(46, 13);
            this.label12.TabIndex = 0;
            this.label12.Text = "Activate";
            // 
            // autoGeofencingActivateComboBox
            // 
            this.autoGeofencingActivateComboBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.autoGeofencingActivateComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.autoGeofencingActivateComboBox.FormattingEnabled = true;
            this.autoGeofencingActivateComboBox.Location = new System.Drawing.Point(107, 5);
            this.autoGeofencingActivateComboBox.Name = "autoGeofencingActivateComboBox";
            this.autoGeofencingActivateComboBox.Size = new System.Drawing.Size(89, 21);
            this.autoGeofencingActivateComboBox.TabIndex = 10;
            this.autoGeofencingActivateComboBox.SelectedIndexChanged += new System.EventHandler(this.autoGeofencingActivateComboBox_SelectedIndexChanged);
            // 
            // dataAcuisitionModesControl1
            // 
            this.dataAcuisitionModesControl1.Location = new System.Drawing.Point(3, 16);
            this.dataAcuisitionModesControl1.Name = "dataAcuisitionModesControl1";
            this.dataAcuisitionModesControl1.Size = new System.Drawing.Size(75, 13);
            this.dataAcuisitionModesControl1.TabIndex = 10;
            this.dataAcuisitionModesControl1.Text = "dataAcuisitionModesControl1";
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.Controls.Add(this.autoGeofencingGroupBox);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 16);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1084, 597);
            this.panel1.TabIndex = 11;
            // 
            // AutoGeofenceUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.Name = "AutoGeofenceUserControl";
            this.Size = new System.Drawing.Size(1090, 616);
            this.mainGroupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.autoGeofencingGroupBox.ResumeLayout(false);
            this.autoGeofencingGroupBox.PerformLayout();
            this.autoGeofencingTableLayoutPanel.ResumeLayout(false);
            this.autoGeofencingTableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.autoGeofencingActivationTimoutNumericUpDown)).EndInit();
            this.autoGeofencingRadiusTableLayoutPanel.ResumeLayout(false);
            this.autoGeofencingRadiusTableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.autoGeofencingRadiusNumericUpDown)).EndInit();
            this.autoGeofencingActivationTableLayoutPanel.ResumeLayout(false);
            this.autoGeofencingActivationTableLayoutPanel.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.GroupBox autoGeofencingGroupBox;
        private System.Windows.Forms.TableLayoutPanel autoGeofencingRadiusTableLayoutPanel;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.NumericUpDown autoGeofencingRadiusNumericUpDown;
        private System.Windows.Forms.TableLayoutPanel autoGeofencingTableLayoutPanel;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.ComboBox autoGeofencingPriorityComboBox;
        private System.Windows.Forms.ComboBox autoGeofencingEventComboBox;
        private System.Windows.Forms.TableLayoutPanel autoGeofencingActivationTableLayoutPanel;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.ComboBox autoGeofencingDeactivateByComboBox;
        private System.Windows.Forms.NumericUpDown autoGeofencingActivationTimoutNumericUpDown;
        private System.Windows.Forms.TableLayoutPanel pictureAutoGeofencing;
        private System.Windows.Forms.ComboBox autoGeofencingActivateComboBox;
        private DataAcuisitionModesControl dataAcuisitionModesControl1;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label autogeoObdWarning;
    }
}

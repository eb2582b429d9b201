namespace FM10XXConfigurator.Configuration
{
    partial class ConfigurationPanelUserControl
    {
        private System.ComponentModel.IContainer components;

        protected internal System.Windows.Forms.GroupBox mainGroupBox;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.mainGroupBox = new System.Windows.Forms.GroupBox();
            this.SuspendLayout();
            // 
            // mainGroupBox
            // 
            this.mainGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainGroupBox.Location = new System.Drawing.Point(0, 0);
            this.mainGroupBox.Name = "mainGroupBox";
            this.mainGroupBox.Size = new System.Drawing.Size(489, 358);
            this.mainGroupBox.TabIndex = 0;
            this.mainGroupBox.TabStop = false;
            this.mainGroupBox.Text = "groupBox1";
            // 
            // ConfigurationPanelUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.mainGroupBox);
            this.Name = "ConfigurationPanelUserControl";
            this.Size = new System.Drawing.Size(489, 358);
            this.ResumeLayout(false);
        }
    }
}

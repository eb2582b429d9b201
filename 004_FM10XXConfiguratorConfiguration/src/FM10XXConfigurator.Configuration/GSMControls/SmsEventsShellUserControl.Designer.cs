namespace FM10XXConfigurator.Configuration.GSMControls
{
    partial class SmsEventsShellUserControl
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
			elementHost = new System.Windows.Forms.Integration.ElementHost();
			mainGroupBox.SuspendLayout();
			this.SuspendLayout();
			// 
			// mainGroupBox
			// 
			mainGroupBox.Controls.Add(elementHost);
			mainGroupBox.Text = "SMS Events";
			// 
			// elementHost
			// 
			elementHost.Dock = System.Windows.Forms.DockStyle.Fill;
			elementHost.Location = new System.Drawing.Point(3, 16);
			elementHost.Name = "elementHost";
			elementHost.Size = new System.Drawing.Size(483, 339);
			elementHost.TabIndex = 1;
			elementHost.Child = null;
			// 
			// SmsEventsShellUserControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Name = "SmsEventsShellUserControl";
			mainGroupBox.ResumeLayout(false);
			this.ResumeLayout(false);

        }

		#endregion

		private System.Windows.Forms.Integration.ElementHost elementHost;
	}
}

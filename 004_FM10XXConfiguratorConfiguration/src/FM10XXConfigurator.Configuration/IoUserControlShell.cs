/*
 * Hosts the WPF IoUserControl inside this Windows Forms panel through an ElementHost, and passes
 * the profile on to it whenever data bindings are set.
 */
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.Integration;

namespace FM10XXConfigurator.Configuration
{
	public class IoUserControlShell : ConfigurationPanelUserControl, IConfigurationControl
	{
		private readonly IoUserControl _ioUserControl;
		private System.ComponentModel.IContainer components;
		private ElementHost elementHost;

		public IoUserControlShell()
		{
			InitializeComponent();
			_ioUserControl = new IoUserControl();
			elementHost.Child = _ioUserControl;
			// Creates the host control at construction instead of on first display.
			elementHost.CreateControl();
		}

		protected override void SetDataBindings()
		{
			base.SetDataBindings();
			_ioUserControl.SetDataBindings(Profile);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			elementHost = new ElementHost();
			mainGroupBox.SuspendLayout();
			SuspendLayout();
			mainGroupBox.Controls.Add(elementHost);
			mainGroupBox.Text = "I/O";
			elementHost.Dock = DockStyle.Fill;
			elementHost.Location = new Point(3, 16);
			elementHost.Name = "elementHost";
			elementHost.Size = new Size(483, 339);
			elementHost.TabIndex = 0;
			elementHost.Child = null;
			AutoScaleDimensions = new SizeF(6F, 13F);
			AutoScaleMode = AutoScaleMode.Font;
			Name = "IoUserControlShell";
			mainGroupBox.ResumeLayout(false);
			ResumeLayout(false);
		}
	}
}

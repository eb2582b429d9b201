/*
 * Hosts the WPF OBD control inside the WinForms configuration panel through an ElementHost placed
 * in mainGroupBox. It forwards EndEdit and the binding calls to that control, and re-raises its
 * scan request as ScanInitiated. Hiding the panel commits pending edits to the profile.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.Integration;

namespace FM10XXConfigurator.Configuration
{
	public class ObdUserControlShell : ConfigurationPanelUserControl, IConfigurationControl
	{
		private readonly ObdUserControl _obdUserControl;
		private System.ComponentModel.IContainer components;
		private ElementHost elementHost;

		public ObdUserControlShell()
		{
			InitializeComponent();
			_obdUserControl = new ObdUserControl();
			elementHost.Child = _obdUserControl;
			// Creates the host's handle right away, with the WPF child already attached.
			elementHost.CreateControl();
			_obdUserControl.ScanPressed += OnObdUserControlScanPressed;
			VisibleChanged += OnVisibleChanged;
		}

		public override void EndEdit()
		{
			base.EndEdit();
			_obdUserControl.EndEdit();
		}

		private void OnObdUserControlScanPressed(object sender, EventArgs e)
		{
			OnScanInitiated();
		}

		public event EventHandler ScanInitiated;

		protected virtual void OnScanInitiated()
		{
			var handler = ScanInitiated;
			if (handler != null) handler(this, EventArgs.Empty);
		}

		protected override void SetDataBindings()
		{
			base.SetDataBindings();
			_obdUserControl.SetDataBindings(Profile);
		}

		protected override void ClearDataBindings()
		{
			base.ClearDataBindings();
			_obdUserControl.ClearDataBindings();
		}

		public void ResetObdInfo()
		{
			// Protocol 0 makes SetObdInfo keep "-" as the VIN text.
			_obdUserControl.SetObdInfo("-", 0);
		}

		private void OnVisibleChanged(object sender, EventArgs e)
		{
			// Leaving the panel writes the OBD list back to the profile, so edits survive a switch
			// to another panel.
			if (Visible == false) EndEdit();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			elementHost = new System.Windows.Forms.Integration.ElementHost();
			mainGroupBox.SuspendLayout();
			SuspendLayout();
			mainGroupBox.Controls.Add(elementHost);
			mainGroupBox.Text = "OBD";
			elementHost.Dock = DockStyle.Fill;
			elementHost.Location = new Point(3, 16);
			elementHost.Name = "elementHost";
			elementHost.Size = new Size(483, 339);
			elementHost.TabIndex = 0;
			elementHost.Text = "elementHost1";
			elementHost.Child = null;
			AutoScaleDimensions = new SizeF(6F, 13F);
			AutoScaleMode = AutoScaleMode.Font;
			Name = "ObdUserControlShell";
			mainGroupBox.ResumeLayout(false);
			ResumeLayout(false);
		}
	}
}

using System;
using System.Collections.Generic;
using System.Linq;
using FM10XXConfigurator.Common;
using FM10XXConfigurator.Common.IOS;
using FM10XXConfigurator.Configuration.ControlsEx;

namespace FM10XXConfigurator.Configuration
{
	/// <summary>
	/// The list of I/O elements: one row per element of the configuration file's I/O element list.
	/// </summary>
	public partial class IoUserControl
	{
		private readonly List<IoElementUserControl> _ioElementUserControls;

		public IoUserControl()
		{
			InitializeComponent();
			_ioElementUserControls = IoElement.Collection.Select(x => new IoElementUserControl(x)).Where(x => x.Visible).ToList();
			_ioElementUserControls.ForEach(x => x.EnableChanged += IoElementEnableChanged);
			ElementsItemsControl.ItemsSource = _ioElementUserControls;
		}

		public void SetDataBindings(Profile profile)
		{
			foreach (var ioElementUserControl in _ioElementUserControls)
				ioElementUserControl.SetDataBindings(profile);
		}

		/// <summary>
		/// The record space rule of the other panels: an element ticked when no bytes are left is turned back.
		/// </summary>
		private static void IoElementEnableChanged(object sender, EventArgs e)
		{
			var ioElementUserControl = (IoElementUserControl)sender;
			if (ioElementUserControl.Enable && BytesAvailable.Instance.Calculate() < 0)
			{
				System.Windows.MessageBox.Show(Properties.Resources.NotEnoughSpace);
				ioElementUserControl.Enable = false;
			}
		}
	}
}

/*
 * A bare custom control that only creates an empty component container, passes painting straight
 * to the base class, and disposes the container with itself.
 */
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace FM10XXConfigurator.Configuration.DataAcquisitionControls
{
	public class DataAcuisitionModesControl : Control
	{
		#region Class Data

		private IContainer components;

		#endregion

		#region Constructor

		public DataAcuisitionModesControl()
		{
			InitializeComponent();
		}

		#endregion

		#region Overloaded Methods

		protected override void OnPaint(PaintEventArgs pe)
		{
			base.OnPaint(pe);
		}

		/// <summary>
		/// The container is disposed only on explicit disposal, not from finalization.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#endregion

		#region Component Designer generated code

		private void InitializeComponent()
		{
			components = new Container();
		}

		#endregion
	}
}

/*
 * Base panel for configuration pages. Assigning Profile rebuilds bindings (clear, then set) for a
 * non-null profile and clears them for null. Subclasses supply the real work by overriding
 * SetDataBindings, ClearDataBindings and EndEdit. The hardware revision is stored and announced
 * through a protected event. SetBindingHandlers attaches shared format and parse conversions to a
 * subclass's bindings.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using FM10XXConfigurator.Common;

namespace FM10XXConfigurator.Configuration
{
    [ComVisible(true)]
    public partial class ConfigurationPanelUserControl : UserControl
    {
        protected Profile _profile;
        private HardwareRevision _hardwareRevision;

        public ConfigurationPanelUserControl()
        {
            InitializeComponent();
        }

		/// <summary>
		/// Raised on every SetHardwareRevision call, even when the value is unchanged.
		/// </summary>
		protected event EventHandler HardwareRevisionChanged;

		public Profile Profile
        {
            get { return _profile; }
            set
            {
                _profile = value;
                if (_profile != null)
                {
					AddDataBindings();
                }
                else
                {
					ClearDataBindings();
                }
            }
        }

		public virtual void EndEdit()
		{
			
		}

        /// <summary>
        /// Off the UI thread, the two synchronous Invoke calls keep the order: old bindings are
        /// removed on the UI thread before new ones are added.
        /// </summary>
        protected void AddDataBindings()
		{
			if (InvokeRequired)
			{
				Invoke(new MethodInvoker(ClearDataBindings));
				Invoke(new MethodInvoker(SetDataBindings));
			}
			else
			{
				ClearDataBindings();
				SetDataBindings();
			}
        }

        protected virtual void SetDataBindings()
        {
        }

        protected virtual void ClearDataBindings()
        {
        }

		public void SetHardwareRevision(HardwareRevision hwRevision)
        {
            HardwareRevision = hwRevision;
        }

        protected HardwareRevision HardwareRevision
        {
            get { return _hardwareRevision; }
            private set 
            {
                _hardwareRevision = value;
                OnHardwareRevisionChanged(); 
            }
        }

        private void OnHardwareRevisionChanged()
        {
            if (HardwareRevisionChanged != null)
            {
				HardwareRevisionChanged(this, EventArgs.Empty);
            }
        }
		
		/// <summary>
		/// Format turns values into text; for a NumericUpDown with DecimalPlaces 2, "5" becomes
		/// "5.00".
		/// </summary>
		protected static void SetBindingHandlers(Binding binding)
		{
			binding.Format += delegate(object sender, ConvertEventArgs e) 
			{
				if(e.DesiredType != typeof(string)) return;
				e.Value = e.Value.ToString();
				// a NumericUpDown shows its decimal places: under Mono a shorter text is written back and pushed again without end
				var upDown = binding.Control as NumericUpDown;
				decimal value;
				if (upDown != null && decimal.TryParse((string)e.Value, out value))
					e.Value = value.ToString("F" + upDown.DecimalPlaces);
			};
			binding.Parse += delegate(object sender, ConvertEventArgs e) 
			{
				// Looks up a static Parse(string, NumberStyles, IFormatProvider) on the target
				// type, such as decimal or int.
				MethodInfo parseMethod = e.DesiredType.GetMethod("Parse",
                    BindingFlags.Static | BindingFlags.Public, null,
                    new[] { typeof(string), typeof(System.Globalization.NumberStyles), typeof(System.IFormatProvider) }, null);
				try{
					// A null provider means the current culture. Any failure, including a target
					// type without that Parse method or text like "abc", writes 0.
					e.Value = parseMethod.Invoke(e.DesiredType.TypeHandle, new object[] { e.Value.ToString(), System.Globalization.NumberStyles.Float, null });
				}
				catch
				{
					e.Value = 0;
				}
			};
		}
	}
}

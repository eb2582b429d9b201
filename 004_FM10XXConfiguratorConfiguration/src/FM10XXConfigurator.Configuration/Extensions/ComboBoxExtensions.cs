namespace FM10XXConfigurator.Configuration.Extensions
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Linq;
    using System.Reflection;
    using System.Windows.Forms;
    using Jalterex.Logging;

    static class ComboBoxExtensions
    {
        private static readonly ILog _log = LogManager.GetLogger(typeof(ComboBoxExtensions));

        /// <summary>
        /// For string-to-byte pairs the string Key is displayed and the byte Value is bound.
        /// </summary>
        public static void Initialize(this ComboBox comboBox, IEnumerable<KeyValuePair<String, Byte>> dataSource)
        {
            comboBox.Initialize(dataSource, "Value", "Key");
        }

        /// <summary>
        /// For byte-to-string pairs the string Value is displayed and the byte Key is bound.
        /// </summary>
        public static void Initialize(this ComboBox comboBox, IEnumerable<KeyValuePair<Byte, String>> dataSource)
        {
            comboBox.Initialize(dataSource, "Key", "Value");
        }

        /// <summary>
        /// The display and value members are set before DataSource, so binding uses them as soon as
        /// the source is attached.
        /// </summary>
        public static void Initialize<T>(this ComboBox comboBox, IEnumerable<T> dataSource, String valueMember, String displayMember)
        {
            comboBox.DisplayMember = displayMember;
            comboBox.ValueMember = valueMember;
            comboBox.DataSource = dataSource;
            // A null source clears the binding and skips the drop-down sizing.
            if(dataSource == null)
            {
                return;
            }
            CreateDynamicDropDown(comboBox, dataSource, displayMember);
		}

        /// <summary>
        /// Any failure, for example displayMember not naming a property of T, is logged as a
        /// warning and leaves DropDownWidth unchanged.
        /// </summary>
        private static void CreateDynamicDropDown<T>(ComboBox comboBox, IEnumerable<T> dataSource, String displayMember)
        {
            try
            {
                PropertyInfo propertyInfo = typeof(T).GetProperty(displayMember);
                // get the longest of the strings in the combo box's data source
			    var displayTexts = dataSource.Select(x => (string)propertyInfo.GetValue(x, null)).ToList();
                // An empty source leaves this null. The width is capped at twice the box: a 100px
                // box with 260px text gets a 200px drop-down.
                String longestString = displayTexts.OrderByDescending(x => x.Length).FirstOrDefault();
                // get a graphics object for the combo box
                using (Graphics g = comboBox.CreateGraphics())
                {
                    // measure the string using the same font object that the combo box uses
                    SizeF sizeF = g.MeasureString(longestString, comboBox.Font);
                    // is the measured width of the string greater than the current width of the combo box?
                    if (sizeF.Width > comboBox.Width)
                    {
                        // change the drop down width to be the width of the string
                        comboBox.DropDownWidth = Math.Min((int)Math.Ceiling(sizeF.Width), comboBox.Width * 2);
                    }
                }
            }
            catch
            {
                _log.WarnFormat("Could not set dynamic dropdown width for {0}", comboBox.Name);
            }
        }

        /// <summary>
        /// When the calculated space is negative, shows the NotEnoughSpace message and resets the
        /// selection to the first item, so the box needs at least one item; it stays enabled.
        /// </summary>
        public static void DisableIfNoBytesAvailable(this ComboBox comboBox)
        {
            // Zero counts as enough space.
            int space = BytesAvailable.Instance.Calculate();
            if (space < 0)
            {
                MessageBox.Show(FM10XXConfigurator.Configuration.Properties.Resources.NotEnoughSpace);
                comboBox.SelectedIndex = 0;
            }
        }
    }
}

/*
 * Exercises the configuration panels through the singleton ConfigControlManager on the helper's UI
 * thread, each test loading a fresh filled profile with SetProfile. The theory checks every
 * visible bound control and data grid of a panel both ways: the shown value must equal its row's,
 * and after Change and CommitData the row must hold the new value, in an allowed table and row.
 * Other tests cover the Scenario bit field, SMS number checks and pasting, and a Trip panel run in
 * a separate AppDomain whose configuration leaves no room in the record.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Resources;
using System.Windows.Forms;
using FM10XXConfigurator.Configuration;
using FM10XXConfigurator.Configuration.ControlsEx;
using FM10XXConfigurator.Configuration.DataAcquisitionControls;
using FM10XXConfigurator.Configuration.GSMControls;
using Xunit;
using static FM10XXConfigurator.Tests.PanelTestHelper;

namespace FM10XXConfigurator.Tests
{
	public class PanelTests
	{
		/// <summary>
		/// tables lists the tables a panel's bindings may reach; firstRow is the first row index
		/// allowed and the next one passes too, so for sModes with 2 only rows 2 and 3 pass.
		/// </summary>
		[Theory]
		[InlineData(typeof(SmsUserControl), "Sms,Securnum,Eventnum", 0)]
		[InlineData(typeof(OperatorListUserControl), "OperatorsList", 0)]
		[InlineData(typeof(RoamingUserControl), "sModes", 2)]
		[InlineData(typeof(ScenarioUserControl), "Scenarios", 0)]
		[InlineData(typeof(TripUserControl), "Trip,Odometer", 0)]
		[InlineData(typeof(GeofenceUserControl), "Geofencing,Frame", 0)]
		[InlineData(typeof(AutoGeofenceUserControl), "AutoGeofencing", 0)]
		[InlineData(typeof(TowingUserControl), "Axl", 0)]
		[InlineData(typeof(AxlUserControl), "Axl", 0)]
		public void PanelShowsItsRowsAndCommitsWhatTheUserChanges(Type panelType, string tables, int firstRow)
		{
			OnUiThread(() =>
			{
				var manager = ConfigControlManager.Instance;
				manager.SetProfile(FilledProfile());
				var checkedColumns = 0;
				Shown(manager[panelType], () =>
				{
					// what the user sees: the Geofence panel hides the other shape's boxes, which share its columns
					foreach (var control in AllControls(manager[panelType]).Where(x => x.Visible))
					{
						foreach (var binding in control.DataBindings.Cast<Binding>().ToList())
						{
							// The cast assumes each binding's source is a BindingSource whose
							// Current is a DataRowView; any other source makes the test throw.
							var row = ((DataRowView)((BindingSource)binding.DataSource).Current).Row;
							var column = binding.BindingMemberInfo.BindingField;
							// Normalize lets a row's 20 and a text box's "20" compare equal.
							Assert.Equal(Normalize(row[column]), Normalize(control.GetType().GetProperty(binding.PropertyName).GetValue(control, null)));

							var expected = Change(control);
							manager.CommitData();

							Assert.True(Equals(Normalize(expected), Normalize(row[column])), panelType.Name + "." + column);
							Assert.Contains(row.Table.TableName, tables.Split(','));
							Assert.InRange(row.Table.Rows.IndexOf(row) - firstRow, 0, 1);
							checkedColumns++;
						}
						var grid = control as DataGridView;
						if (grid != null && grid.DataSource != null)
						{
							var row = ((DataRowView)((BindingSource)grid.DataSource)[0]).Row;
							var column = grid.Columns[0].DataPropertyName;
							Assert.Equal(row[column], grid.Rows[0].Cells[0].Value);

							grid.Rows[0].Cells[0].Value = "54321";
							manager.CommitData();

							Assert.Equal("54321", row[column]);
							Assert.Contains(row.Table.TableName, tables.Split(','));
							checkedColumns++;
						}
					}
				});
				// Fails a panel in which no control was checked at all.
				Assert.NotEqual(0, checkedColumns);
			});
		}

		[Theory]
		[InlineData(0, 0, 0)]
		[InlineData(1, 0, 1)]
		[InlineData(0, 1, 2)]
		[InlineData(1, 1, 3)]
		public void ScenarioEnableHoldsGreenDrivingAndOverspeedingAsBits(int greenDriving, int overSpeeding, byte scenarioEnable)
		{
			OnUiThread(() =>
			{
				var profile = FilledProfile();
				profile.Scenarios[0].ScenarioEnable = scenarioEnable;
				ConfigControlManager.Instance.SetProfile(profile);
				var panel = ConfigControlManager.Instance[typeof(ScenarioUserControl)];
				var greenDrivingComboBox = Find<ComboBox>(panel, "greenDrivingComboBox");
				var overSpeedingComboBox = Find<ComboBox>(panel, "overSpeedingComboBox");
				Assert.Equal(greenDriving, greenDrivingComboBox.SelectedIndex);
				Assert.Equal(overSpeeding, overSpeedingComboBox.SelectedIndex);

				greenDrivingComboBox.SelectedIndex = 1 - greenDriving;
				overSpeedingComboBox.SelectedIndex = 1 - overSpeeding;
				ConfigControlManager.Instance.CommitData();

				// ScenarioEnable holds green driving in bit 0 and overspeeding in bit 1; flipping
				// both choices flips both bits, e.g. 2 (overspeeding only) becomes 1, which is 3
				// minus 2.
				Assert.Equal(3 - scenarioEnable, profile.Scenarios[0].ScenarioEnable);
			});
		}

		[Theory]
		[InlineData("37060000000", false)]
		[InlineData("+37060000000", true)]
		[InlineData("0037060000000", true)]
		[InlineData("3706 000", true)]
		public void SmsPanelFlagsNumbersTheDeviceCannotUse(string number, bool flagged)
		{
			OnUiThread(() =>
			{
				var profile = FilledProfile();
				ConfigControlManager.Instance.SetProfile(profile);
				var panel = ConfigControlManager.Instance[typeof(SmsUserControl)];
				// Setting a cell's value is enough: the rows' errors are checked without
				// CommitData.
				Find<DataGridView>(panel, "phoneNumbersNumberedDataGridView").Rows[1].Cells[0].Value = number;
				Find<DataGridView>(panel, "eventNumbersNumberedDataGridView").Rows[2].Cells[0].Value = number;

				Assert.Equal(flagged, profile.Securnum[1].HasErrors);
				Assert.Equal(flagged, profile.Eventnum[2].HasErrors);
			});
		}

		[Fact]
		public void SmsPanelPastesNumbersCutTo16DigitsAndFlagsThePlusSign()
		{
			OnUiThread(() =>
			{
				var profile = FilledProfile();
				ConfigControlManager.Instance.SetProfile(profile);
				var grid = Find<DataGridView>(ConfigControlManager.Instance[typeof(SmsUserControl)], "phoneNumbersNumberedDataGridView");
				// The paste starts at row 3, so the two clipboard lines fill rows 3 and 4; the
				// clipboard can be used here because the helper's thread is STA.
				grid.CurrentCell = grid.Rows[3].Cells[0];
				Clipboard.SetText("12345678901234567890\r\n+3706");

				grid.GetType().BaseType.GetMethod("OnKeyDown", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
					.Invoke(grid, new object[] { new KeyEventArgs(Keys.Control | Keys.V) });
				ConfigControlManager.Instance.CommitData();

				// The 20-digit line keeps its first 16 digits and passes; the plus sign is kept
				// but flagged.
				Assert.Equal("1234567890123456", profile.Securnum[3].AuthPhoneNum);
				Assert.False(profile.Securnum[3].HasErrors);
				Assert.Equal("+3706", profile.Securnum[4].AuthPhoneNum);
				Assert.True(profile.Securnum[4].HasErrors);
			});
		}

		[Fact]
		public void EnablingAFeatureThatLeavesNoRoomInTheRecordSaysSoAndTurnsTheChoiceBack()
		{
			// The record's room depends on the I/O elements of the configuration file, so this runs where it holds
			// four enabled 18-byte elements: with Trip off one byte is left, Trip takes two.
			var config = Path.GetTempFileName();
			// Four Reserved elements of 18 bytes each, with ids 0 to 3, form the ioElements
			// section the new domain reads.
			File.WriteAllText(config,
				"<configuration><configSections><section name=\"ioElements\" type=\"FM10XXConfigurator.Common.IOSection, FM10XXConfigurator.Common\"/></configSections><ioElements>" +
				string.Concat(Enumerable.Range(0, 4).Select(x => "<io id=\"" + x + "\" type=\"Reserved\" size=\"18\"/>")) + "</ioElements></configuration>");
			// A new AppDomain reads its own configuration file, so the section above applies only
			// there; ApplicationBase lets it load the test assemblies.
			var domain = AppDomain.CreateDomain("NoRoom", null, new AppDomainSetup { ApplicationBase = AppDomain.CurrentDomain.BaseDirectory, ConfigurationFile = config });
			try
			{
				// NoRoomTrip derives from MarshalByRefObject, so EnableTrip runs inside the new
				// domain, where the helper's static constructor starts a separate UI thread, and
				// only the tuple comes back.
				var trip = (NoRoomTrip)domain.CreateInstanceAndUnwrap(typeof(NoRoomTrip).Assembly.FullName, typeof(NoRoomTrip).FullName);
				var result = trip.EnableTrip();

				Assert.Contains(new ResourceManager("FM10XXConfigurator.Configuration.Properties.Resources", typeof(ConfigControlManager).Assembly)
					.GetString("NotEnoughSpace"), result.Item1);
				// The combo box is back at index 0 and the row's Enable stays 0.
				Assert.Equal(0, result.Item2);
				Assert.Equal(0, result.Item3);
			}
			finally
			{
				// The domain is unloaded before the file is deleted, in a finally block so a
				// failed assert leaves neither behind.
				AppDomain.Unload(domain);
				File.Delete(config);
			}
		}

		/// <summary>
		/// Turns Trip on in the panel and closes the message box it shows, from a timer of the panel's thread.
		/// </summary>
		public class NoRoomTrip : MarshalByRefObject
		{
			public Tuple<List<string>, int, byte> EnableTrip()
			{
				Tuple<List<string>, int, byte> result = null;
				OnUiThread(() =>
				{
					var profile = FilledProfile();
					profile.Trip[0].Enable = 0;
					ConfigControlManager.Instance.SetProfile(profile);
					var panel = ConfigControlManager.Instance[typeof(TripUserControl)];
					var comboBox = Find<ComboBox>(panel, "tripDetectionStatusComboBox");
					var shown = new List<string>();
					Shown(panel, () => shown = AnsweringModals(() => comboBox.SelectedIndex = 1));
					ConfigControlManager.Instance.CommitData();
					result = Tuple.Create(shown, comboBox.SelectedIndex, profile.Trip[0].Enable);
				});
				return result;
			}
		}

		private static T Find<T>(Control panel, string name) where T : Control
		{
			// Single throws when no control, or more than one, has the name.
			return AllControls(panel).OfType<T>().Single(x => x.Name == name);
		}

		private static object Change(Control control)
		{
			var comboBox = control as ComboBox;
			if (comboBox != null)
			{
				// Moves to the next item, wrapping to 0 after the last: with 2 items, index 1
				// becomes 0.
				comboBox.SelectedIndex = (comboBox.SelectedIndex + 1) % comboBox.Items.Count;
				return comboBox.SelectedValue;
			}
			var numericUpDown = control as NumericUpDown;
			if (numericUpDown != null)
			{
				// Steps up by Increment unless already at Maximum, where it steps down instead.
				numericUpDown.Value += numericUpDown.Value < numericUpDown.Maximum ? numericUpDown.Increment : -numericUpDown.Increment;
				return numericUpDown.Value;
			}
			var slider = control as GreenDrivingSliderUserControl;
			if (slider != null)
			{
				slider.Value += 0.01m;
				return slider.Value;
			}
			// Any other bound control gets the text 54321, and the text it then holds is the
			// expected value.
			control.Text = "54321";
			return control.Text;
		}

		private static object Normalize(object value)
		{
			decimal number;
			var text = Convert.ToString(value, CultureInfo.InvariantCulture);
			// Values are rendered in invariant culture and parsed as decimals where possible: a
			// double 0.5 and a decimal 0.50 both become 0.5m and compare equal, and anything
			// non-numeric stays as text.
			return decimal.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out number) ? (object)number : text;
		}
	}
}

/*
 * Drives MainForm as a user would, on the thread that OnWindow runs it on, finding toolbar items,
 * Device menu entries, tree nodes and panel controls by text, name or type and clicking them. The
 * tests that talk to a device start GpsSerialPortTests.DeviceStandIn, so the window connects
 * through the same socat link and DeviceStandIn program. Steps that finish later are awaited with
 * WaitFor, which polls a condition such as the status text, and dialogs are filled in through
 * AnsweringModals and Answer.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Resources;
using System.Windows.Forms;
using FM10XXConfigurator.Configuration;
using FM10XXConfigurator.Protocol;
using Xunit;
using static FM10XXConfigurator.Tests.PanelTestHelper;

namespace FM10XXConfigurator.Tests
{
	/// <summary>
	/// The main window as the user drives it: its buttons and menus, with the device stand-in on a pty.
	/// </summary>
	public class MainFormTests
	{
		/// <summary>
		/// The window's own resource texts, so expected statuses and messages follow whatever the
		/// resources contain.
		/// </summary>
		private static readonly ResourceManager Texts = new ResourceManager("FM10XXConfigurator.Properties.Resources", typeof(MainForm).Assembly);

		[Fact]
		public void TowingAndTripButtonsJumpToTheirNodes()
		{
			var path = Path.GetTempFileName();
			var profile = FilledProfile();
			profile.Axl[0].TowingDetectionPrio = 1;
			profile.WriteXml(path);
			OnWindow(form =>
			{
				form.LoadProfileFile(path);

				// Clicks a named button on the panel selected first, then returns the control type
				// name of the node that the click selects.
				Func<Type, string, string> jump = (panel, button) =>
				{
					AllControls(Select(form, panel)).OfType<Button>().Single(x => x.Name == button).PerformClick();
					return ((ConfigControlDescription)AllControls(form).OfType<TreeView>().Single().SelectedNode.Tag).ControlTypeName;
				};
				Assert.Equal("SmsEventsShellUserControl", jump(typeof(TowingUserControl), "smsEventsButton"));
				Assert.Equal("SmsUserControl", jump(typeof(TowingUserControl), "towingSetNumberButton"));
				Assert.Equal("IoUserControlShell", jump(typeof(TripUserControl), "ioElementsButton"));
			});
			File.Delete(path);
		}

		[Fact]
		public void SavedProfileFileLoadsBackAndATextFileIsRefused()
		{
			var saved = Path.GetTempFileName();
			var again = Path.GetTempFileName();
			var text = Path.GetTempFileName();
			File.WriteAllText(text, "not a profile");
			OnWindow(form =>
			{
				form.SaveProfileFile(saved);
				// The text file must be refused with the FileNotRecognized message among the texts
				// shown.
				var refused = AnsweringModals(() => form.LoadProfileFile(text));
				form.LoadProfileFile(saved);
				Assert.Equal(Texts.GetString("ParametersLoaded"), Status(form));
				form.SaveProfileFile(again);

				Assert.Contains(refused, x => x.Contains(Texts.GetString("FileNotRecognized")));
			});
			// Saving what was loaded must give the same file text as the first save.
			Assert.Equal(File.ReadAllText(saved), File.ReadAllText(again));
			foreach (var path in new[] { saved, again, text })
				File.Delete(path);
		}

		[Fact]
		public void ConnectReadWriteAndOdometerReachTheDevice()
		{
			using (new GpsSerialPortTests.DeviceStandIn())
			{
				OnWindow(form =>
				{
					Connect(form);
					Click(form, "Get Current Parameters");
					WaitFor(() => Status(form) == Texts.GetString("ProfileReceived"));
					var written = GpsSerialPort.Instance.Profile;
					// The control bound to SleepTMO in the program-wide System panel; 120 is the
					// value the device sent.
					var sleep = Bound<NumericUpDown>(typeof(SystemUserControl), "SleepTMO");
					Assert.Equal(120, sleep.Value);

					var trip = Select(form, typeof(TripUserControl));
					AllControls(trip).OfType<NumericUpDown>().Single(x => x.Name == "odometerNumericUpDown").Value = 777;
					// The Set button sends the odometer on its own, and DeviceStandIn stores it as
					// its S:ODO packet.
					AllControls(trip).OfType<Button>().Single(x => x.Name == "setOdometerButton").PerformClick();
					WaitFor(() => Status(form) == Texts.GetString("ParametersWritten"));
					sleep.Value = 300;
					// what the OBD and SMS events panels would change, which do not run without WPF
					written.ObdList[1].Pid = 12;
					written.SmsEvent[53].Text = "Last event";
					// an operator slot the user emptied: the device sends it back empty
					written.OperatorsList[1].Code = string.Empty;
					Click(form, "Save to Device");
					WaitFor(() => Status(form) == Texts.GetString("ParametersSaved"));
					Click(form, "Get Current Parameters");
					WaitFor(() => Status(form) == Texts.GetString("ProfileReceived"));
					var readBack = GpsSerialPort.Instance.Profile;
					Assert.Equal(300u, readBack.System[0].SleepTMO);
					Assert.Equal(777, readBack.Odometer[0].Value);
					// Every table of the saved profile must come back with the same rows, which
					// relies on DeviceStandIn keeping each written packet and printing doubles
					// with six decimals.
					foreach (DataTable table in written.Tables)
					{
						Assert.Equal(table.Rows.Cast<DataRow>().Select(x => x.ItemArray), readBack.Tables[table.TableName].Rows.Cast<DataRow>().Select(x => x.ItemArray));
					}

					// While connected, the toolbar item reads Disconnect; clicking it empties the
					// panel area and turns the text back to Connect.
					Click(form, Texts.GetString("Disconnect"));
					Assert.Empty(form.Controls.OfType<SplitContainer>().Single().Panel2.Controls);
					Assert.Equal(Texts.GetString("Connect"), Item(form, Texts.GetString("Connect")).Text);
				});
			}
		}

		[Fact]
		public void KeywordSimPinResetAndFirmwareJobsFromTheDeviceMenu()
		{
			var firmware = Path.GetTempFileName();
			File.WriteAllBytes(firmware, new byte[256 * 1024]);
			using (new GpsSerialPortTests.DeviceStandIn())
			{
				OnWindow(form =>
				{
					Connect(form);
					var shown = AnsweringModals(() => Menu(form, "Add Keyword"), Answer("secret", "secrets"));
					Assert.Contains(Texts.GetString("ConfirmKeywordDontMatch"), shown);
					shown = AnsweringModals(() => Menu(form, "Add Keyword"), Answer("verylongkeyword", "verylongkeyword"));
					Assert.Contains(Texts.GetString("KeywordLenghtError"), shown);
					AnsweringModals(() => Menu(form, "Add Keyword"), Answer("secret", "secret"));
					// The status ends with the security state once the device has confirmed the
					// keyword.
					WaitFor(() => Status(form).EndsWith(SecurityState.Secured.ToString()));

					shown = AnsweringModals(() => Menu(form, "Register SIM PIN"), Answer("123"));
					Assert.Contains(Texts.GetString("PinLenght"), shown);
					AnsweringModals(() => Menu(form, "Register SIM PIN"), Answer("1234"));
					WaitFor(() => Status(form).StartsWith("SIM PIN"));

					// back from a reset the device asks for the keyword again, as at Connect
					AnsweringModals(() =>
					{
						Menu(form, "Reset Device");
						WaitFor(() => Status(form).Contains("356307042441013"));
					}, Answer("secret"));
					Click(form, "Get Current Parameters");
					WaitFor(() => Status(form) == Texts.GetString("ProfileReceived"));

					var ended = false;
					// The handler on the shared port sets ended at the first event with a final
					// result.
					GpsSerialPort.Instance.FileTransmissionChanged += (s, e) => ended |= e.Result != TransmissionResult.None;
					shown = AnsweringModals(() =>
					{
						GpsSerialPort.Instance.UpdateFirmware(firmware);
						WaitFor(() => ended);
						// One more pump lets the message for the result be shown and answered
						// inside AnsweringModals.
						Pump();
					});
					// TransmissionState_4 goes with TransmissionResult 4, FileTooBig, which is the
					// result for the 256 KB file.
					Assert.Contains(Texts.GetString("TransmissionState_4"), shown);
				});
			}
			File.Delete(firmware);
		}

		private static void OnWindow(Action<MainForm> action)
		{
			OnUiThread(() =>
			{
				using (var form = new MainForm())
				{
					// Shown and pumped once, so the window is set up before the action runs.
					form.Show();
					Pump();
					try
					{
						action(form);
					}
					finally
					{
						// the panels live as long as the program: the window must not take them along
						form.Controls.OfType<SplitContainer>().Single().Panel2.Controls.Clear();
					}
				}
			});
		}

		private static void Connect(MainForm form)
		{
			Click(form, Texts.GetString("Connect"));
			// Connect first lists the found device as a DeviceFoundUserControl; its ActionButton
			// does the actual connect, which is complete once Get Current Parameters is enabled.
			WaitFor(() => AllControls(form).OfType<DeviceFoundUserControl>().Any());
			var device = AllControls(form).OfType<DeviceFoundUserControl>().Single();
			Assert.Equal(GpsSerialPortTests.PortName, device.PortName);
			AllControls(device).OfType<Button>().Single(x => x.Name == "ActionButton").PerformClick();
			WaitFor(() => Item(form, "Get Current Parameters").Enabled);
		}

		/// <summary>
		/// Selects a panel's node in the tree: the panel shown.
		/// </summary>
		private static Control Select(MainForm form, Type panel)
		{
			var tree = AllControls(form).OfType<TreeView>().Single();
			// Only root nodes and their children are searched, and exactly one of them must carry
			// the panel's type.
			tree.SelectedNode = tree.Nodes.Cast<TreeNode>().SelectMany(x => new[] { x }.Concat(x.Nodes.Cast<TreeNode>()))
				.Single(x => ((ConfigControlDescription)x.Tag).ControlType == panel);
			// Selecting the node puts that panel into Panel2 as its first control.
			return form.Controls.OfType<SplitContainer>().Single().Panel2.Controls[0];
		}

		private static ToolStripItem Item(MainForm form, string text)
		{
			// StatusStrip derives from ToolStrip, so it is excluded to reach the toolbar; the text
			// must match exactly one item.
			return form.Controls.OfType<ToolStrip>().First(x => !(x is StatusStrip)).Items.Cast<ToolStripItem>().Single(x => x.Text == text);
		}

		private static void Click(MainForm form, string text)
		{
			Item(form, text).PerformClick();
		}

		private static void Menu(MainForm form, string text)
		{
			// Searches the Device drop-down's items and their sub-items; every top item must be a
			// ToolStripMenuItem, or the cast throws.
			var device = (ToolStripDropDownButton)Item(form, "Device");
			device.DropDownItems.Cast<ToolStripMenuItem>().SelectMany(x => new[] { x }.Concat(x.DropDownItems.Cast<ToolStripItem>()))
				.Single(x => x.Text == text).PerformClick();
		}

		private static Action<Form> Answer(params string[] values)
		{
			return box =>
			{
				// Values go into the dialog's text boxes in the order AllControls finds them, and
				// the dialog's AcceptButton then confirms.
				var boxes = AllControls(box).OfType<TextBox>().ToList();
				for (var i = 0; i < values.Length; i++)
					boxes[i].Text = values[i];
				((Button)box.AcceptButton).PerformClick();
			};
		}

		private static string Status(MainForm form)
		{
			return form.Controls.OfType<StatusStrip>().Single().Items[0].Text;
		}

		private static T Bound<T>(Type panel, string column) where T : Control
		{
			// Looks in the panel instance that ConfigControlManager keeps, shown or not;
			// BindingField is the column part of the binding's data member.
			return AllControls(ConfigControlManager.Instance[panel]).OfType<T>()
				.Single(x => x.DataBindings.Cast<Binding>().Any(b => b.BindingMemberInfo.BindingField == column));
		}

		private static void WaitFor(Func<bool> condition)
		{
			// Pumps for 50 ms between checks, since the waits run on the window's own thread, and
			// throws after 20 s.
			for (var end = DateTime.Now.AddSeconds(20); !condition(); Pump(50))
			{
				if (DateTime.Now > end)
					throw new TimeoutException();
			}
		}
	}
}

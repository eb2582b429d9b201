using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml;
using FM10XXConfigurator.Common;
using FM10XXConfigurator.Configuration;
using FM10XXConfigurator.Properties;
using FM10XXConfigurator.Protocol;
using FM10XXConfigurator.Protocol.FM11EventArgs;

namespace FM10XXConfigurator
{
    /// <summary>
    /// The main window: the settings panels in a navigation tree, the device on a serial port and the profile files.
    /// </summary>
    public class MainForm : Form
    {
        /// <summary>
        /// CheckKeyword rejects longer keywords. Empty keywords pass.
        /// </summary>
        private const int KeywordMaxLength = 10;

        /// <summary>
        /// This is one shared port instance. All of its events reach the form through OnUi.
        /// </summary>
        private readonly GpsSerialPort _gpsSerialPort = GpsSerialPort.Instance;
        private readonly Control _obdPanel;
        private Profile _profile;
        private bool _connected;
        /// <summary>
        /// This holds the records download state. It is set in OnRecordsInfoReceived and closed in
        /// OnRecordsDataReceived.
        /// </summary>
        private FileStream _recordsFile;
        private int _recordsBlocks;
        private bool _recordsAborted;

        #region Designer Data

        private ToolStrip _toolStrip;
        private ToolStripButton _connectButton;
        private ToolStripButton _readButton;
        private ToolStripButton _writeButton;
        private ToolStripButton _loadButton;
        private ToolStripButton _saveButton;
        private ToolStripDropDownButton _deviceButton;
        private ToolStripMenuItem _abortRecordsItem;
        private SplitContainer _splitContainer;
        private TreeView _navigationTreeView;
        private FlowLayoutPanel _devicesPanel;
        private StatusStrip _statusStrip;
        private ToolStripStatusLabel _statusLabel;

        #endregion

        public MainForm()
        {
            InitializeComponent();
            // Falls back to a fixed title when the brand resource is null or empty.
            Text = string.IsNullOrEmpty(BrandResources.MainTitle) ? "FM10XX Configurator" : BrandResources.MainTitle;

            // Only top-level descriptions become root nodes, with their children one level down.
            // SelectNode searches just these two levels.
            foreach (ConfigControlDescription description in ConfigControlManager.SupportedControls.Where(x => x.Parent == null))
            {
                TreeNode node = _navigationTreeView.Nodes.Add(description.FriendlyName);
                node.Tag = description;
                foreach (ConfigControlDescription child in description.Children)
                {
                    node.Nodes.Add(new TreeNode(child.FriendlyName) { Tag = child });
                }
            }
            _navigationTreeView.ExpandAll();

            // FindDescription throws if no OBD description is supported. The manager may return
            // null, in which case no scan hook is attached.
            _obdPanel = ConfigControlManager.Instance[FindDescription("ObdUserControlShell").ControlType];
            if (_obdPanel != null)
            {
                HandleObdScan(_obdPanel);
            }

            _gpsSerialPort.DeviceFound += (s, e) => OnUi(() => AddDevice(e));
            _gpsSerialPort.PortCrash += (s, e) => OnUi(() => SetStatus(e.PortName + ": " + Resources.PortNotOpened));
            _gpsSerialPort.DeviceSearchCompleted += (s, e) => OnUi(() => OnDeviceSearchCompleted(e));
            _gpsSerialPort.Connected += (s, e) => OnUi(() => OnConnected(e));
            _gpsSerialPort.CodeReceived += (s, e) => OnUi(() => OnCodeReceived(e));
            _gpsSerialPort.Timeout += (s, e) => OnUi(() => SetStatus(Resources.Timeout));
            _gpsSerialPort.ProfileReceived += (s, e) => OnUi(() => OnProfileReceived(e));
            _gpsSerialPort.DataValidated += (s, e) => OnUi(() => MessageBox.Show(this, e.ToString(), Resources.Warning));
            _gpsSerialPort.ProfileSent += (s, e) => OnUi(() => SetStatus(e.Sent ? Resources.ParametersSaved : Resources.ParametersNotLoaded));
            _gpsSerialPort.OdometerSaved += (s, e) => OnUi(() => SetStatus(e.Saved ? Resources.ParametersWritten : Resources.ParametersNotLoaded));
            _gpsSerialPort.SecurityStatusChanged += (s, e) => OnUi(() => SetStatus("Configurator security: " + e.SecurityStatus));
            _gpsSerialPort.SimPinReceived += (s, e) => OnUi(() => SetStatus("SIM PIN: " + e.State));
            _gpsSerialPort.DeviceReset += (s, e) => OnUi(() => OnDeviceReset(e));
            _gpsSerialPort.RecordsInfoReceived += (s, e) => OnUi(() => OnRecordsInfoReceived(e));
            _gpsSerialPort.RecordsDataReceived += (s, e) => OnUi(() => OnRecordsDataReceived(e));
            _gpsSerialPort.FileTransmissionChanged += (s, e) => OnUi(() => OnFileTransmissionChanged(e));

            // Starts from the embedded default profile, so the panels have data before any device
            // read or file load.
            using (var stream = new MemoryStream(Resources.default_config))
            {
                var profile = new Profile();
                profile.ReadXml(stream);
                SetProfile(profile);
            }
            // Assumes at least one root node. Selecting it raises AfterSelect, which shows its
            // panel.
            _navigationTreeView.SelectedNode = _navigationTreeView.Nodes[0];
            UpdateDeviceButtons();
        }

        #region Navigation

        public void SwitchNavigationControlToSmsEvents()
        {
            SelectNode("SmsEventsShellUserControl");
        }

        public void SwitchNavigationControlToSmsNumber()
        {
            SelectNode("SmsUserControl");
        }

        public void SwitchNavigationControlToIo()
        {
            SelectNode("IoUserControlShell");
        }

        private static ConfigControlDescription FindDescription(string controlTypeName)
        {
            // First throws InvalidOperationException when no description has that type name.
            return ConfigControlManager.SupportedControls.First(x => x.ControlTypeName == controlTypeName);
        }

        private void SelectNode(string controlTypeName)
        {
            // Only roots and their direct children are searched. First throws when the name is
            // absent.
            _navigationTreeView.SelectedNode = _navigationTreeView.Nodes.Cast<TreeNode>()
                .SelectMany(x => new[] { x }.Concat(x.Nodes.Cast<TreeNode>()))
                .First(x => ((ConfigControlDescription)x.Tag).ControlTypeName == controlTypeName);
        }

        private void ShowSelectedPanel()
        {
            // With no profile, for example after a disconnect, the right pane is left empty.
            if (_profile == null || _navigationTreeView.SelectedNode == null)
            {
                ShowPanel(null);
                return;
            }
            var description = (ConfigControlDescription)_navigationTreeView.SelectedNode.Tag;
            // The manager returns null for a panel it cannot provide, and a centred notice is
            // shown instead.
            ShowPanel(ConfigControlManager.Instance[description.ControlType]
                ?? new Label { Text = Resources.NotAvailable, TextAlign = ContentAlignment.MiddleCenter });
        }

        /// <summary>
        /// Hides the shown panel before taking it out and shows the new one once it is in, so that their VisibleChanged hooks run.
        /// </summary>
        private void ShowPanel(Control control)
        {
            foreach (Control shown in _splitContainer.Panel2.Controls)
            {
                shown.Visible = false;
            }
            _splitContainer.Panel2.Controls.Clear();
            if (control != null)
            {
                control.Dock = DockStyle.Fill;
                _splitContainer.Panel2.Controls.Add(control);
                control.Visible = true;
            }
        }

        // Kept apart: the OBD panel's type loads only where WPF does.
        private void HandleObdScan(Control obdPanel)
        {
            ((ObdUserControlShell)obdPanel).ScanInitiated += (s, e) => _gpsSerialPort.ReadObdInfo();
        }

        private static void ResetObdInfo(Control obdPanel)
        {
            ((ObdUserControlShell)obdPanel).ResetObdInfo();
        }

        #endregion

        #region Profile

        private void SetProfile(Profile profile)
        {
            // The manager gets the profile before the panel is shown, so the shown panel binds to
            // the new data.
            _profile = profile;
            ConfigControlManager.Instance.SetProfile(profile);
            ShowSelectedPanel();
            UpdateDeviceButtons();
        }

        public void LoadProfileFile(string path)
        {
            string reason;
            var reader = new ProfileReader();
            try
            {
                // A schema failure maps to FileNotValid and falls to the default branch.
                // Exceptions other than the two caught below propagate.
                switch (reader.ReadFile(path))
                {
                    case ProfileReaderResult.Ok:
                        SetProfile(reader.Profile);
                        SetStatus(Resources.ParametersLoaded);
                        return;
                    case ProfileReaderResult.NoData:
                        reason = Resources.FileValidButNoData;
                        break;
                    default:
                        reason = Resources.FileNotRecognized;
                        break;
                }
            }
            catch (ArgumentException)
            {
                reason = Resources.FileNotFound;
            }
            catch (XmlException)
            {
                reason = Resources.FileNotRecognized;
            }
            MessageBox.Show(this, string.Format(Resources.ProfileReadErrorDetails, reason, path), Resources.ProfileReadErrorTitle,
                MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public void SaveProfileFile(string path)
        {
            // Pending panel edits are committed into the profile before it is written. The Save
            // button is disabled whenever _profile is null.
            ConfigControlManager.Instance.CommitData();
            try
            {
                // Only IO and access errors are caught. Any other exception propagates.
                _profile.WriteXml(path);
                SetStatus(string.Format(Resources.ProfileSaved, path));
            }
            catch (Exception e) when (e is IOException || e is UnauthorizedAccessException)
            {
                MessageBox.Show(this, string.Format(Resources.ProfileNotSavedToFile, path), Resources.Error);
            }
        }

        private void LoadButton_Click(object sender, EventArgs e)
        {
            using (var dialog = new OpenFileDialog { Filter = Resources.ProfileFile, Title = Resources.LoadProfileFromFileTitle })
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    LoadProfileFile(dialog.FileName);
                }
            }
        }

        private void SaveButton_Click(object sender, EventArgs e)
        {
            using (var dialog = new SaveFileDialog { Filter = Resources.ProfileFile, Title = Resources.SaveProfileToFileTitle })
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    SaveProfileFile(dialog.FileName);
                }
            }
        }

        #endregion

        #region Device

        private void ConnectButton_Click(object sender, EventArgs e)
        {
            // Disconnecting drops the profile, so the panels empty and Save stays disabled until a
            // read or load.
            if (_connected)
            {
                _gpsSerialPort.Disconnect();
                _connected = false;
                ConfigControlManager.Instance.DropProfile();
                _profile = null;
                if (_obdPanel != null)
                {
                    ResetObdInfo(_obdPanel);
                }
                ShowSelectedPanel();
                UpdateDeviceButtons();
                return;
            }
            // Found devices are appended as DeviceFound events arrive. Connect stays disabled
            // until the search completes.
            _devicesPanel.Controls.Clear();
            ShowPanel(_devicesPanel);
            _connectButton.Enabled = false;
            _gpsSerialPort.FindDevices();
        }

        private void AddDevice(OnlyDeviceFoundEventArgs e)
        {
            var device = new DeviceFoundUserControl(e.PortName, e.IMEI, e.FirmwareVersion, e.SecurityStatus, e.LoginRequired, e.LoginCount);
            device.ConnectButtonPressed += (s, args) => _gpsSerialPort.Connect(args.PortToConnect);
            _devicesPanel.Controls.Add(device);
        }

        private void OnDeviceSearchCompleted(DeviceFoundEventArgs e)
        {
            _connectButton.Enabled = true;
            // When devices were found, their list stays in the right pane.
            if (!e.Found)
            {
                MessageBox.Show(this, Resources.DeviceNotFoundMsg, Resources.DeviceNotFoundTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                ShowSelectedPanel();
            }
        }

        private void OnConnected(FM11XXFoundEventArgs e)
        {
            // When AskLogin started an unlock, a login or a disconnect, the form is not marked
            // connected here.
            if (AskLogin(e.SecurityStatus, e.LoginRequired, e.LoginCount))
            {
                return;
            }
            _connected = true;
            SetStatus(string.Format("{0}: {1} {2}", _gpsSerialPort.PortName, e.IMEI, e.FirmwareVersion));
            ShowSelectedPanel();
            UpdateDeviceButtons();
        }

        private void OnDeviceReset(DeviceResetEventArgs e)
        {
            SetStatus(e.PortName + ": " + e.CodeVersion);
            // The result is ignored, because after a reset only the prompt matters.
            AskLogin(e.Security, e.LoginRequired, e.LoginCounter);
        }

        /// <summary>
        /// Asks for the unlock key of a locked device or for the keyword of one that requires a login; false when neither is needed.
        /// </summary>
        private bool AskLogin(SecurityState security, bool loginRequired, byte loginCount)
        {
            // Locked is checked before loginRequired. Reading the ID code leads to OnCodeReceived,
            // which asks for the unlock key.
            if (security == SecurityState.Locked)
            {
                _gpsSerialPort.ReadCode();
                return true;
            }
            if (!loginRequired)
            {
                return false;
            }
            // Cancelling the prompt returns null and drops the connection.
            string[] keyword = Prompt(Resources.Connect, string.Format("Keyword ({0} tries left)", loginCount));
            if (keyword == null)
            {
                _gpsSerialPort.Disconnect();
                return true;
            }
            _gpsSerialPort.Login(keyword[0]);
            return true;
        }

        private void OnCodeReceived(CodeEventArgs e)
        {
            // Cancelling disconnects instead of unlocking.
            string[] key = Prompt(Resources.Connect, string.Format("Unlock key (ID code {0})", e.Code));
            if (key == null)
            {
                _gpsSerialPort.Disconnect();
                return;
            }
            _gpsSerialPort.Unlock(key[0]);
        }

        private void ReadButton_Click(object sender, EventArgs e)
        {
            SetStatus(Resources.ReadingProfileStatusMsg);
            _gpsSerialPort.ReadProfile();
        }

        private void OnProfileReceived(ProfileReceivedEventArgs e)
        {
            if (e.Result != ProfileReceivedResult.Ok)
            {
                SetStatus(Resources.ProfileReceivedFailed);
                return;
            }
            // The port's profile becomes the form's profile only when the read succeeded.
            SetProfile(_gpsSerialPort.Profile);
            SetStatus(Resources.ProfileReceived);
        }

        private void WriteButton_Click(object sender, EventArgs e)
        {
            // Panel edits must be committed first, or the device receives stale values.
            ConfigControlManager.Instance.CommitData();
            SetStatus(Resources.ParametersWriting);
            _gpsSerialPort.WriteProfile(_profile);
        }

        private void AddKeyword_Click(object sender, EventArgs e)
        {
            string[] keywords = Prompt("Add keyword", "Keyword", "Confirm keyword");
            if (keywords != null && CheckKeyword(keywords[0], keywords[1]))
            {
                _gpsSerialPort.AddKeyword(keywords[0], keywords[1]);
            }
        }

        private void ChangeKeyword_Click(object sender, EventArgs e)
        {
            string[] keywords = Prompt("Change keyword", "Keyword", "New keyword", "Confirm new keyword");
            // Only the new keyword and its confirmation are checked. The current keyword is sent
            // as typed.
            if (keywords != null && CheckKeyword(keywords[1], keywords[2]))
            {
                _gpsSerialPort.ChangeKeyword(keywords[0], keywords[1], keywords[2]);
            }
        }

        private bool CheckKeyword(string keyword, string confirmKeyword)
        {
            // A mismatch is reported before length. Only keywords longer than 10 characters are
            // rejected.
            string error = keyword != confirmKeyword ? Resources.ConfirmKeywordDontMatch
                : keyword.Length > KeywordMaxLength ? Resources.KeywordLenghtError : null;
            if (error != null)
            {
                MessageBox.Show(this, error, Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return error == null;
        }

        private void RegisterSimPin_Click(object sender, EventArgs e)
        {
            string[] pin = Prompt("SIM PIN", "PIN");
            if (pin == null)
            {
                return;
            }
            // The PIN must be exactly four digits, with nothing before or after.
            if (!Regex.IsMatch(pin[0], @"^\d{4}$"))
            {
                MessageBox.Show(this, Resources.PinLenght, Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            _gpsSerialPort.RegisterSimPin(pin[0]);
        }

        private void ResetDevice_Click(object sender, EventArgs e)
        {
            SetStatus(Resources.ResetingDevice);
            _gpsSerialPort.ResetDevice();
        }

        private void ReadRecords_Click(object sender, EventArgs e)
        {
            SetStatus(Resources.GettingRecordsInfo);
            _gpsSerialPort.ReadRecordsInfo();
        }

        private void OnRecordsInfoReceived(RecordsInfoEventArgs e)
        {
            // Zero or negative block counts start no download.
            if (e.DataBlocks <= 0)
            {
                SetStatus(Resources.NoRecordsFound);
                MessageBox.Show(this, Resources.NoRecordsFound, Resources.Warning);
                return;
            }
            using (var dialog = new SaveFileDialog { Filter = Resources.RecordsFileFilter })
            {
                if (dialog.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }
                // The file is created only after the dialog is confirmed. It stays open across
                // data events until the last block or a stop.
                _recordsFile = File.Create(dialog.FileName);
            }
            _recordsBlocks = e.DataBlocks;
            _recordsAborted = false;
            _abortRecordsItem.Enabled = true;
            _gpsSerialPort.ReadRecords(e.DataBlocks);
        }

        private void OnRecordsDataReceived(RecordsDataReceivedEventArgs e)
        {
            if (e.Success)
            {
                _recordsFile.Write(e.Data, 0, e.Data.Length);
                SetStatus(string.Format("{0}: {1} / {2}", _recordsFile.Name, e.DataBlockNumber, _recordsBlocks));
            }
            // && binds tighter than ||. Null data ends the transfer early, whether by abort or
            // failure. Otherwise the file closes after the last block succeeds.
            if (e.Data == null || e.DataBlockNumber == _recordsBlocks && e.Success)
            {
                _recordsFile.Dispose();
                _abortRecordsItem.Enabled = false;
            }
            if (e.Data == null)
            {
                // _recordsAborted separates a user abort from any other early stop.
                MessageBox.Show(this, _recordsAborted ? Resources.RecordsReadingAborted : Resources.RecordsReadingNotFinished, Resources.Warning);
            }
        }

        private void AbortRecords_Click(object sender, EventArgs e)
        {
            _recordsAborted = true;
            _gpsSerialPort.AbortRecords();
        }

        private void UpdateFirmware_Click(object sender, EventArgs e)
        {
            using (var dialog = new OpenFileDialog { Filter = string.Format(Resources.FlashFilesFilterFormat, "*.bin") + "|" + Resources.BinFile })
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    _gpsSerialPort.UpdateFirmware(dialog.FileName);
                }
            }
        }

        private void OnFileTransmissionChanged(FileTransmissionEventArgs e)
        {
            // Progress is shown only once the packet count is known, which also guards the
            // division behind the percentage.
            if (e.PacketsCount > 0)
            {
                SetStatus(string.Format(Resources.FileTransmissionProgressFormat, e.PacketsSent, e.PacketsCount, e.ProgressPercentage));
            }
            if (e.Result != TransmissionResult.None)
            {
                // The message is looked up by numeric result. For example, a result value of 2
                // reads "TransmissionState_2".
                MessageBox.Show(this, Resources.ResourceManager.GetString("TransmissionState_" + (int)e.Result, Resources.Culture), Text);
            }
        }

        private void UpdateDeviceButtons()
        {
            _connectButton.Text = _connected ? Resources.Disconnect : Resources.Connect;
            // A chained assignment: Read and the Device menu both follow the connection.
            _readButton.Enabled = _deviceButton.Enabled = _connected;
            // Writing needs both a connection and a profile. Saving to file needs only a profile.
            _writeButton.Enabled = _connected && _profile != null;
            _saveButton.Enabled = _profile != null;
        }

        #endregion

        private void OnUi(Action action)
        {
            // Without a window handle, BeginInvoke would throw, so events arriving before the
            // handle exists or after it is destroyed are dropped.
            if (IsHandleCreated)
            {
                // BeginInvoke queues the action without waiting, so the raising thread is not
                // blocked by the UI.
                BeginInvoke(action);
            }
        }

        private void SetStatus(string text)
        {
            _statusLabel.Text = text;
        }

        /// <summary>
        /// Shows a modal dialog with one text box per label. It returns their texts in label order,
        /// or null on Cancel or close.
        /// </summary>
        private string[] Prompt(string title, params string[] labels)
        {
            using (var form = new Form { Text = title, FormBorderStyle = FormBorderStyle.FixedDialog, StartPosition = FormStartPosition.CenterParent,
                MinimizeBox = false, MaximizeBox = false, AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink, ShowInTaskbar = false })
            {
                // With two columns, each label and its box form one row, and OK and Cancel share
                // the last row.
                var table = new TableLayoutPanel { ColumnCount = 2, AutoSize = true, Padding = new Padding(8) };
                TextBox[] boxes = labels.Select(label =>
                {
                    table.Controls.Add(new Label { Text = label, AutoSize = true, Anchor = AnchorStyles.Left });
                    var box = new TextBox { Width = 180 };
                    table.Controls.Add(box);
                    return box;
                }).ToArray();
                var ok = new Button { Text = "OK", DialogResult = DialogResult.OK };
                var cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
                table.Controls.Add(ok);
                table.Controls.Add(cancel);
                form.AcceptButton = ok;
                form.CancelButton = cancel;
                form.Controls.Add(table);
                return form.ShowDialog(this) == DialogResult.OK ? boxes.Select(x => x.Text).ToArray() : null;
            }
        }

        /// <summary>
        /// Docked controls are laid out in reverse order of adding, so the split container fills
        /// what the tool strip and status strip leave.
        /// </summary>
        private void InitializeComponent()
        {
            _toolStrip = new ToolStrip();
            _connectButton = new ToolStripButton(Resources.Connect, null, ConnectButton_Click);
            _readButton = new ToolStripButton("Get Current Parameters", null, ReadButton_Click);
            _writeButton = new ToolStripButton("Save to Device", null, WriteButton_Click);
            _loadButton = new ToolStripButton("Load from File", null, LoadButton_Click);
            _saveButton = new ToolStripButton("Save to File", null, SaveButton_Click);
            _deviceButton = new ToolStripDropDownButton("Device");
            _abortRecordsItem = new ToolStripMenuItem("Abort Reading Records", null, AbortRecords_Click) { Enabled = false };
            _splitContainer = new SplitContainer();
            _navigationTreeView = new TreeView();
            _devicesPanel = new FlowLayoutPanel();
            _statusStrip = new StatusStrip();
            _statusLabel = new ToolStripStatusLabel();
            _splitContainer.Panel1.SuspendLayout();
            _splitContainer.SuspendLayout();
            SuspendLayout();
            //
            // _toolStrip
            //
            _deviceButton.DropDownItems.AddRange(new ToolStripItem[]
            {
                new ToolStripMenuItem("Keyword", null,
                    new ToolStripMenuItem("Add Keyword", null, AddKeyword_Click),
                    new ToolStripMenuItem("Change Keyword", null, ChangeKeyword_Click),
                    new ToolStripMenuItem("Security Off", null, (s, e) => _gpsSerialPort.SecurityOff())),
                new ToolStripMenuItem("SIM PIN", null,
                    new ToolStripMenuItem("SIM PIN State", null, (s, e) => _gpsSerialPort.ReadSimPinState()),
                    new ToolStripMenuItem("Register SIM PIN", null, RegisterSimPin_Click)),
                new ToolStripMenuItem("Reset Device", null, ResetDevice_Click),
                new ToolStripMenuItem("Read Records", null, ReadRecords_Click),
                _abortRecordsItem,
                new ToolStripMenuItem("Firmware Update", null, UpdateFirmware_Click)
            });
            _toolStrip.Items.AddRange(new ToolStripItem[]
            {
                _connectButton, _readButton, _writeButton, new ToolStripSeparator(), _loadButton, _saveButton, new ToolStripSeparator(), _deviceButton
            });
            //
            // _navigationTreeView
            //
            _navigationTreeView.Dock = DockStyle.Fill;
            _navigationTreeView.HideSelection = false;
            _navigationTreeView.AfterSelect += (s, e) => ShowSelectedPanel();
            //
            // _devicesPanel
            //
            _devicesPanel.Dock = DockStyle.Fill;
            _devicesPanel.AutoScroll = true;
            //
            // _splitContainer
            //
            _splitContainer.Dock = DockStyle.Fill;
            _splitContainer.FixedPanel = FixedPanel.Panel1;
            _splitContainer.Panel1.Controls.Add(_navigationTreeView);
            //
            // _statusStrip
            //
            _statusStrip.Items.Add(_statusLabel);
            //
            // MainForm
            //
            ClientSize = new Size(1100, 700);
            StartPosition = FormStartPosition.CenterScreen;
            Controls.Add(_splitContainer);
            Controls.Add(_toolStrip);
            Controls.Add(_statusStrip);
            _splitContainer.Panel1.ResumeLayout(false);
            _splitContainer.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
            _splitContainer.SplitterDistance = 200;
        }
    }
}

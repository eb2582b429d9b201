/*
 * Shows one device detected on a serial port as a small panel and lets the user act on it. The
 * constructor stores the port, IMEI, firmware version, security state and login details, then
 * InitControls copies them into the designer-built controls and picks the button caption from the
 * security state. Clicking the button raises ConnectButtonPressed with a ConnectionEventArgs built
 * from the same stored values, so the handler learns which port and state were chosen.
 */
namespace FM10XXConfigurator.Configuration
{
    using System;
    using System.Windows.Forms;
    using FM10XXConfigurator.Common;

    public partial class DeviceFoundUserControl : UserControl
    {
        #region Private Properties

        private SecurityState _securityStatus;
        private String _imei;
        private FirmwareVersion _fwversion;
        private Boolean _loginRequired;
        private Byte _loginCounter;
        private String _portName;
        #endregion

        #region Events

        /// <summary>
        /// Explicit accessors keep subscribers in the private _connectButtonPressed field, which
        /// OnConnectButtonPressed invokes.
        /// </summary>
        public event EventHandler<ConnectionEventArgs> ConnectButtonPressed
        {
            add { this._connectButtonPressed += value; }
            remove { this._connectButtonPressed -= value; }
        }

        #endregion

        #region Constructor 

        /// <summary>
        /// InitializeComponent must run first because InitControls writes into the controls it
        /// creates, and the fields must be set before InitControls reads them through the
        /// properties. fwversion must not be null, since InitControls calls ToString on it.
        /// loginCounter is never displayed; it is only passed on in the event arguments.
        /// </summary>
        public DeviceFoundUserControl(String portName, String imei, FirmwareVersion fwversion, SecurityState securityStatus, Boolean loginRequired, Byte loginCounter = 5)
        {
            InitializeComponent();
            _portName = portName;
            _imei =  imei;
            _fwversion = fwversion;
            _securityStatus = securityStatus;
            _loginRequired = loginRequired;
            _loginCounter = loginCounter;
            InitControls();
        }


        #endregion
        #region Methods

        #region Internal Methods

        /// <summary>
        /// Nothing in this class re-enables the button afterwards, so once disabled, clicks can no
        /// longer raise ConnectButtonPressed.
        /// </summary>
        public void DisableAction()
        {
            ActionButton.Enabled = false;
        }
        #endregion
        #region Private Methods
        private EventHandler<ConnectionEventArgs> _connectButtonPressed;

        /// <summary>
        /// With no subscribers the click does nothing. Each raise builds fresh arguments from the
        /// values fixed at construction.
        /// </summary>
        protected void OnConnectButtonPressed()
        {
            if (_connectButtonPressed != null)
            {
                _connectButtonPressed(this, new ConnectionEventArgs(this.PortName,this.SecurityStatus,this.LoginRequired,this.LoginCounter ));
            }
        }

        #endregion
        #endregion

        #region Public Properties

        public String PortName
        {
            get { return _portName; }
        }

        public String IMEI
        {
            get { return _imei; }
        }

        public FirmwareVersion FirmwareVersion
        {
            get { return _fwversion; }
        }

        public Boolean LoginRequired
        {
            get { return _loginRequired; }
        }

        public Byte LoginCounter
        {
            get { return _loginCounter; }
        }

        public SecurityState SecurityStatus
        {
            get { return _securityStatus; }
        }
        #endregion

        #region Control Initialization

        private void InitControls()
        {
            deviceGroupBox.Text = String.Format("Device on {0}", PortName);
            IMEITextBox.Text = IMEI;
            versionTextBox.Text = FirmwareVersion.ToString();
            securityLabel.Text = _securityStatus.ToString();

            
            // The login text is set in both branches, but when no login is needed both the caption
            // and value labels are hidden, so the text is not seen.
            if (LoginRequired == true)
            {
                loginRequiredLabel.Text = "Required";
            }
            else
            {
                HideLoginRequired();
                loginRequiredLabel.Text = "Not Required";
            }

            // Secured and PermanentlyLocked both offer "Connect" and Locked offers "Unlock".
            // Unknown and any other value disable the button and show "n/a".
            switch (_securityStatus)
            {
                case SecurityState.Secured:
                    ActionButton.Text = "Connect";
                break;
                case SecurityState.PermanentlyLocked:
                    ActionButton.Text = "Connect";
                break;
                case SecurityState.Locked:
                    ActionButton.Text = "Unlock";
                break;
                case SecurityState.Unknown:
                    DisableAction();
                    ActionButton.Text = "n/a";
                break;
                default:
                    DisableAction();
                    ActionButton.Text = "n/a";
                break;
            }
        }

        private void HideLoginRequired()
        {
            LoginRequiredTextLabel.Hide();
            loginRequiredLabel.Hide();
        }
        #endregion
        #region Event Handlers

        private void ActionButton_Click(object sender, EventArgs e)
        {
            OnConnectButtonPressed();
        }
        #endregion



        /// <summary>
        /// Carries the clicked device's stored values to subscribers; PortToConnect returns the
        /// port name passed to the constructor.
        /// </summary>
        public class ConnectionEventArgs : EventArgs
        {
            #region Constructors

            public ConnectionEventArgs(String portName, SecurityState securityStatus, Boolean loginRequired, Byte loginCounter)
            {
                _portName = portName;
                _securityStatus = securityStatus;
                _loginRequired = loginRequired;
                _loginCounter = loginCounter;
            }
            #endregion

            #region Private Proeprties

            private String _portName;
            private SecurityState _securityStatus;
            private Boolean _loginRequired;
            private Byte _loginCounter;           
            #endregion

            #region Public Properties

            public String PortToConnect { get { return this._portName; } }

            public SecurityState SecurityStatus { get { return this._securityStatus; } }

            public Boolean LoginRequired { get { return this._loginRequired; } }

            public Byte LoginCounter { get { return this._loginCounter; } }
            #endregion
        }
    }
}

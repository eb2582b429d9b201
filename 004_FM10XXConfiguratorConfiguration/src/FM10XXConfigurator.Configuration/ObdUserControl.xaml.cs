/*
 * Backs the OBD settings view: it holds the OBD parameters, the fuel options, the VIN and protocol
 * shown, and the PID masks that decide which parameters are available. Masks and OBD info from the
 * GPS serial port singleton arrive through events. SetDataBindings loads a profile's rows into the
 * parameters. EndEdit writes the enabled parameters back as a fixed list of 20 rows. Changes are
 * reported through PropertyChanged so bound views refresh.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Input;
using FM10XXConfigurator.Common;
using FM10XXConfigurator.Configuration.Annotations;
using FM10XXConfigurator.Configuration.Commands;
using FM10XXConfigurator.Configuration.Obd;
using FM10XXConfigurator.Configuration.Properties;
using FM10XXConfigurator.Protocol;
using FM10XXConfigurator.Protocol.FM11EventArgs;

namespace FM10XXConfigurator.Configuration
{
	public partial class ObdUserControl : System.Windows.Controls.UserControl, INotifyPropertyChanged
	{
		private int _elementsUsed;
		private List<ObdParameter> _mainObdParameters;
		private DataRowView _obdRowView;
		private Profile _profile;
		private byte _protocol;
		private ICommand _scanCommand;
		private List<ObdParameter> _secondaryObdParameters;
		private bool _showAll;
		private string _vin;

		private readonly KeyValuePair<byte, string>[] _fuelConsumptionCalculationMethods =
		{
			new KeyValuePair<byte, string>(0, Properties.Resources.Disabled),
			new KeyValuePair<byte, string>(1, "Auto"),
			new KeyValuePair<byte, string>(2, "PID (if available)"),
			new KeyValuePair<byte, string>(3, "Calculate by OBD data"),
			new KeyValuePair<byte, string>(4, "Calculate by norm value")
		};

		private readonly KeyValuePair<byte, string>[] _fuelTypes =
		{
			new KeyValuePair<byte, string>(0, "Gasoline"),
			new KeyValuePair<byte, string>(1, "Diesel"),
			new KeyValuePair<byte, string>(2, "LPG")
		};

		/// <summary>
		/// Starts all zero, so every PID in the four standard blocks and the internal block reads
		/// as unavailable until masks arrive.
		/// </summary>
		private PidMasks _pidMasks = new PidMasks(0, 0, 0, 0, 0);

		public ObdUserControl()
		{
			InitializeComponent();

			// Parameters are built before the serial port events are subscribed, so the handlers
			// always find ObdParameters filled.
			InitializeObdParameters();
			Vin = "-";
			var gpsSerialPort = GpsSerialPort.Instance;
			gpsSerialPort.ObdInfoReceived += OnObdInfoReceived;
			gpsSerialPort.PidMasksReceived += OnPidMasksReceived;
		}

		public IEnumerable<KeyValuePair<byte, string>> FuelConsumptionCalculationMethods
		{
			get { return _fuelConsumptionCalculationMethods; }
		}

		public DataRowView ObdRowView
		{
			get { return _obdRowView; }
			set
			{
				if (Equals(value, _obdRowView)) return;
				_obdRowView = value;
				OnPropertyChanged(nameof(ObdRowView));
			}
		}

		public IEnumerable<KeyValuePair<byte, string>> FuelTypes
		{
			get { return _fuelTypes; }
		}

		public string Vin
		{
			get { return _vin; }
			set
			{
				if (value == _vin) return;
				_vin = value;
				OnPropertyChanged(nameof(Vin));
			}
		}

		public byte Protocol
		{
			get { return _protocol; }
			set
			{
				if (value == _protocol) return;
				_protocol = value;
				OnPropertyChanged(nameof(Protocol));
			}
		}

		public byte FuelCalculationMethod
		{
			// Reads the "FuelMethod" column of the bound OBD row, falling back to 0 while no row
			// is bound.
			get { return ObdRowView != null ? Convert.ToByte(ObdRowView["FuelMethod"]) : (byte) 0; }
			set
			{
				// Without a bound row, or when the value does not change, the setter does nothing.
				if (ObdRowView == null || value.Equals(Convert.ToByte(ObdRowView["FuelMethod"]))) return;
				ObdRowView["FuelMethod"] = value;
				OnPropertyChanged(nameof(FuelCalculationMethod));
				// The coefficient title and units depend on the method, so they are refreshed with
				// it. Only fuel parameters have their availability recomputed.
				OnPropertyChanged(nameof(CoefficientTitle));
				OnPropertyChanged(nameof(CoefficientUnits));
				SetFuelObdAvailability();
			}
		}

		public string CoefficientTitle
		{
			get { return FuelCalculationMethod == (byte)FuelMethod.CalculateByNormValue ? "Norm value" : "Correction"; }
		}

		public string CoefficientUnits
		{
			get { return FuelCalculationMethod == (byte)FuelMethod.CalculateByNormValue ? "1/100 km" : string.Empty; }
		}

		public bool ShowAll
		{
			get { return _showAll; }
			set
			{
				if (Equals(value, _showAll)) return;
				_showAll = value;
				OnPropertyChanged(nameof(ShowAll));
				// The new filter state is pushed to every parameter.
				ChangeObdParametersFilter();
			}
		}

		public Dictionary<byte, ObdParameter> ObdParameters { get; set; }

		public List<ObdParameter> MainObdParameters
		{
			get { return _mainObdParameters; }
			set
			{
				if (Equals(value, _mainObdParameters)) return;
				_mainObdParameters = value;
				OnPropertyChanged(nameof(MainObdParameters));
			}
		}

		public List<ObdParameter> SecondaryObdParameters
		{
			get { return _secondaryObdParameters; }
			set
			{
				if (Equals(value, _secondaryObdParameters)) return;
				_secondaryObdParameters = value;
				OnPropertyChanged(nameof(SecondaryObdParameters));
			}
		}

		public int ElementsUsed
		{
			get { return _elementsUsed; }
			set
			{
				if (Equals(value, _elementsUsed)) return;
				_elementsUsed = value;
				OnPropertyChanged(nameof(ElementsUsed));
				// ElementsAvailable is derived from ElementsUsed, so it is notified together with
				// it.
				OnPropertyChanged(nameof(ElementsAvailable));
			}
		}

		public PidMasks PidMasks
		{
			get { return _pidMasks; }
			set
			{
				if (Equals(value, _pidMasks)) return;
				_pidMasks = value;
				OnPropertyChanged(nameof(PidMasks));
				// New masks trigger a full availability pass over all parameters.
				SetPidAvailability();
			}
		}

		public int ElementsAvailable
		{
			// The profile holds 20 OBD slots: with 18 enabled parameters, 2 remain.
			get { return 20 - ElementsUsed; }
		}

		public ICommand ScanCommand
		{
			get
			{
				if (_scanCommand != null) return _scanCommand;
				// Created on first access and reused afterwards.
				_scanCommand = new DelegateCommand(x => OnScanPressed());
				return _scanCommand;
			}
		}

		public event PropertyChangedEventHandler PropertyChanged;

		public event EventHandler<EventArgs> ScanPressed;

		protected virtual void OnScanPressed()
		{
			var handler = ScanPressed;
			if (handler != null) handler(this, EventArgs.Empty);
		}

		public void EndEdit()
		{
			// With no profile bound there is nothing to write back.
			if (_profile == null) return;
			var obdList = GetObdList();
			FillProfileObdList(obdList);
		}

		public void SetDataBindings(Profile profile)
		{
			_profile = profile;
			// Binds the first row of the profile's OBD table. Values are loaded before
			// availability is computed. The null property name then asks WPF to refresh every
			// binding at once.
			ObdRowView = _profile.Obd.DefaultView[0];
			SetObdParameters();
			SetPidAvailability();
			OnPropertyChanged(null);
		}

		public void ClearDataBindings()
		{
			_profile = null;
			// Each parameter drops its link to the profile row, so later edits no longer reach the
			// old profile.
			foreach (var obdParameter in ObdParameters.Values) obdParameter.RemoveObdValue();
		}

		private void InitializeObdParameters()
		{
			MainObdParameters = ObdParameter.MainList.ToList();
			SecondaryObdParameters = ObdParameter.SecondaryList.ToList();
			ObdParameters = ObdParameter.AllParameters.ToDictionary(x => x.Pid, x => x);
			foreach (var obdParameter in ObdParameters.Values) obdParameter.EnableChanged += OnObdParameterEnableChanged;
		}

		private void OnObdParameterEnableChanged(object sender, EventArgs e)
		{
			// Enabled parameters are recounted on every toggle. When all 20 slots are used, every
			// parameter is flagged as at the limit. Dropping below 20 clears the flag again.
			ElementsUsed = ObdParameters.Values.Count(x => x.Enabled);
			var elementsRunOut = ElementsAvailable < 1;
			foreach (var obdParameter in ObdParameters.Values) obdParameter.ObdLimitReached = elementsRunOut;
		}

		private void OnObdInfoReceived(object sender, ObdInfoEventArgs e)
		{
			SetObdInfo(e.Vin, e.Protocol);
		}

		private void OnPidMasksReceived(object sender, PidMasksReceivedEventArgs e)
		{
			// Switching off ShowAll before storing the masks returns the view to the filtered list
			// for the newly reported PIDs.
			ShowAll = false;
			PidMasks = e.PidMasks;
		}

		public void SetObdInfo(string vin, byte protocol)
		{
			// When a protocol is detected but no VIN was read, "Not Available" is shown. With
			// protocol 0 the given text is kept, as with the "-" placeholder.
			Vin = protocol > 0 && string.IsNullOrEmpty(vin) ? "Not Available" : vin;
			Protocol = protocol;
		}

		[NotifyPropertyChangedInvocator]
		protected virtual void OnPropertyChanged(string propertyName)
		{
			var handler = PropertyChanged;
			if (handler != null)
				handler(this, new PropertyChangedEventArgs(propertyName));
		}

		private void SetObdParameters()
		{
			foreach (Profile.ObdListRow obdListRow in _profile.ObdList.Rows)
			{
				var pid = obdListRow.Pid;
				ObdParameter obdParameter;
				// Rows whose PID matches no known parameter are skipped.
				if (!ObdParameters.TryGetValue(pid, out obdParameter)) continue;
				obdParameter.SetObdValue(obdListRow);
			}
		}

		private void SetPidAvailability()
		{
			foreach (var obdParameter in ObdParameters.Values)
				obdParameter.CalculateAvailability(_profile, PidMasks);
		}

		private void FillProfileObdList(IList<ObdParameter> obdParameters)
		{
			// The list is rebuilt from scratch. Each row's ObdListId is its position 0 to 19, and
			// GenerateEvent is stored as the row's Operand.
			_profile.ObdList.Clear();
			for (var i = 0; i < obdParameters.Count(); i++)
			{
				var parameter = obdParameters[i];
				var profileRow = _profile.ObdList.NewObdListRow();
				profileRow.ProfileId = _profile.CurrentProfileId;
				profileRow.ObdListId = i;
				profileRow.Pid = parameter.Pid;
				profileRow.Priority = parameter.Priority;
				profileRow.LowLevel = parameter.LowLevel;
				profileRow.HighLevel = parameter.HighLevel;
				profileRow.Operand = parameter.GenerateEvent;
				_profile.ObdList.AddObdListRow(profileRow);
			}
		}

		private IList<ObdParameter> GetObdList()
		{
			// Enabled parameters are taken in dictionary order and capped at 20. The rest is
			// padded with ObdParameter.Empty, so 3 enabled parameters give 3 entries plus 17 empty
			// ones.
			var obd = ObdParameters.Values
				.Where(x => x.Enabled)
				.Take(20)
				.ToList();
			var obdCount = obd.Count();
			var remainingCells = 20 - obdCount;
			for (var i = 0; i < remainingCells; i++) obd.Add(ObdParameter.Empty);
			return obd;
		}

		private void SetFuelObdAvailability()
		{
			// Only FuelObdParameter instances depend on the fuel method, so only they are
			// recomputed.
			var obdParameters = ObdParameters.Values.Where(x => x as FuelObdParameter != null);
			foreach (var obdParameter in obdParameters)
				obdParameter.CalculateAvailability(_profile, PidMasks);
		}

		private void ChangeObdParametersFilter()
		{
			// Returns early while ObdParameters has not been built yet.
			if (ObdParameters == null) return;
			foreach (var obdParameter in ObdParameters.Values)
				obdParameter.ShowAll = ShowAll;
		}
	}
}

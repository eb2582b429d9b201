/*
 * Describes one OBD PID for data binding: fixed metadata set in the constructor, plus editable
 * settings whose setters raise PropertyChanged for every property they affect, including derived
 * ones. IDataErrorInfo checks that the high level is not below the low level. Availability is
 * decided by an IPidAvailability object that subclasses can swap; FuelObdParameter makes it depend
 * on the profile's fuel method. Static catalogs list the known parameters, and AllParameters is
 * the one other code searches by PID.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using FM10XXConfigurator.Common;
using FM10XXConfigurator.Configuration.Annotations;
using FM10XXConfigurator.Configuration.Properties;
using ObdListRow = FM10XXConfigurator.Common.Profile.ObdListRow;
using ObdRow = FM10XXConfigurator.Common.Profile.ObdRow;

namespace FM10XXConfigurator.Configuration.Obd
{
	public class ObdParameter : INotifyPropertyChanged, IDataErrorInfo
	{
		private bool _available;
		private bool _enabled;
		private byte _generateEvent;
		private int _highLevel;
		private int _lowLevel;
		private bool _obdLimitReached;
		private byte _pid;
		private byte _priority;
		private bool _showAll;

		public ObdParameter(byte pid, string description, byte size, int min, int max, string units)
		{
			Pid = pid;
			Description = description;
			Min = min;
			Max = max;
			// The stored size is one more than the argument, e.g. Engine RPM passes 2 and gets
			// Size 3.
			Size = ++size;
			Units = units;
			Available = true;
		}

		/// <summary>
		/// Keys are the byte values stored in GenerateEvent; each instance builds its own copy of
		/// both option arrays.
		/// </summary>
		private readonly KeyValuePair<byte, string>[] _generateEventOptions = new[]
		{
			new KeyValuePair<byte, string>(0, Resources.EventOnExit),
			new KeyValuePair<byte, string>(1, Resources.EventOnEntrance),
			new KeyValuePair<byte, string>(2, Resources.EventOnBoth),
			new KeyValuePair<byte, string>(3, Resources.Monitoring),
			new KeyValuePair<byte, string>(4, Resources.Hysteresis),
			new KeyValuePair<byte, string>(5, Resources.OnChange),
		};

		private readonly KeyValuePair<byte, string>[] _priorities = new[]
		{
			new KeyValuePair<byte, string>(0, Resources.Priority_Low),
			new KeyValuePair<byte, string>(1, Resources.Priority_High),
			new KeyValuePair<byte, string>(2, Resources.Priority_Panic)
		};

		#region Properties

		public byte Pid
		{
			get { return _pid; }
			private set
			{
				if (value == _pid)
					return;

				_pid = value;
				OnPropertyChanged("Pid");
				// AvlId derives from Pid, so bound views must refresh it too.
				OnPropertyChanged("AvlId");
			}
		}

		public int AvlId
		{
			// Fixed offset from the PID, e.g. 0x0C (12) gives 62.
			get { return Pid + 50; }
		}

		public string Description { get; private set; }
		public byte Size { get; private set; }
		public int Min { get; private set; }
		public int Max { get; private set; }

		public string Units { get; private set; }

		public IEnumerable<KeyValuePair<byte, string>> Priorities
		{
			get { return _priorities; }
		}

		public IEnumerable<KeyValuePair<byte, string>> GenerateEventOptions
		{
			get { return _generateEventOptions; }
		}

		public bool Enabled
		{
			get { return _enabled; }
			set
			{
				if (value.Equals(_enabled))
					return;

				_enabled = value;
				OnPropertyChanged("Enabled");
				OnPropertyChanged("AllowEnable");
				// Listeners of EnableChanged run after both property notifications, so they see
				// the new Enabled and AllowEnable.
				OnEnableChanged();
			}
		}

		public byte Priority
		{
			get { return _priority; }
			set
			{
				if (value == _priority)
					return;

				_priority = value;
				OnPropertyChanged("Priority");
			}
		}

		public int LowLevel
		{
			get { return _lowLevel; }
			set
			{
				if (value == _lowLevel)
					return;

				_lowLevel = value;
				OnPropertyChanged("LowLevel");
				// Both level names are raised by both setters so the pair's validation error shows
				// or clears on both fields at once.
				OnPropertyChanged("HighLevel");
			}
		}

		public int HighLevel
		{
			get { return _highLevel; }
			set
			{
				if (value == _highLevel)
					return;

				_highLevel = value;
				OnPropertyChanged("LowLevel");
				OnPropertyChanged("HighLevel");
			}
		}

		public byte GenerateEvent
		{
			get { return _generateEvent; }
			set
			{
				if (value == _generateEvent)
					return;

				_generateEvent = value;
				OnPropertyChanged("GenerateEvent");
			}
		}

		public bool Available
		{
			get { return _available; }
			set
			{
				if (value.Equals(_available))
					return;

				_available = value;
				// Only Visible is announced, because bindings use Visible rather than Available.
				OnPropertyChanged("Visible");
			}
		}

		protected virtual IPidAvailability PidAvailability
		{
			// A new PidAvailability is built on every access; virtual so subclasses can change the
			// rule.
			get { return new PidAvailability(Pid); }
		}

		public bool ShowAll
		{
			get { return _showAll; }
			set
			{
				if (value.Equals(_showAll))
					return;

				_showAll = value;
				OnPropertyChanged("Visible");
			}
		}

		public bool Visible { get { return ShowAll || Available; } }

		/// <summary>
		/// An enabled parameter can always stay enabled; a disabled one can be enabled only while
		/// the limit is not reached, e.g. Enabled false and ObdLimitReached true gives false.
		/// </summary>
		public bool AllowEnable { get { return Enabled || !ObdLimitReached; } }

		public bool ObdLimitReached
		{
			get { return _obdLimitReached; }
			set
			{
				if (value.Equals(_obdLimitReached))
					return;

				_obdLimitReached = value;
				OnPropertyChanged("AllowEnable");
			}
		}

		#endregion

		public event PropertyChangedEventHandler PropertyChanged;
		public event EventHandler<EventArgs> EnableChanged;

		protected virtual void OnEnableChanged()
		{
			EventHandler<EventArgs> handler = EnableChanged;
			if (handler != null)
				handler(this, EventArgs.Empty);
		}

		public void CalculateAvailability(Profile profile, PidMasks pidMasks)
		{
			Available = PidAvailability.IsAvailable(profile, pidMasks);
		}

		public void SetObdValue(ObdListRow obdListRow)
		{
			// Enabled is set first, so EnableChanged fires before the levels are copied; the row's
			// Operand maps to GenerateEvent.
			Enabled = true;
			Priority = obdListRow.Priority;
			HighLevel = obdListRow.HighLevel;
			LowLevel = obdListRow.LowLevel;
			GenerateEvent = obdListRow.Operand;

			// A null property name tells WPF bindings that every property may have changed.
			OnPropertyChanged(null);
		}

		public void RemoveObdValue()
		{
			Enabled = false;
			Priority = 0;
			HighLevel = 0;
			LowLevel = 0;
			// Reset leaves the parameter disabled with event generation set to Monitoring rather
			// than 0.
			GenerateEvent = (byte)IOEventGenerating.Monitoring;
		}

		[NotifyPropertyChangedInvocator]
		protected virtual void OnPropertyChanged(string propertyName)
		{
			PropertyChangedEventHandler handler = PropertyChanged;
			if (handler != null)
				handler(this, new PropertyChangedEventArgs(propertyName));
		}

		#region Implementation of IDataErrorInfo

		public virtual string this[string columnName]
		{
			get
			{
				switch (columnName)
				{
					case "LowLevel":
					case "HighLevel":
						// Same message for either column, e.g. LowLevel 50 and HighLevel 10; equal
						// levels pass.
						if (HighLevel < LowLevel)
							return Resources.HighLevelLowLevelWarning;
						break;
				}
				return null;
			}
		}

		public string Error { get; private set; }

		#endregion

		public static ObdParameter Empty
		{
			get
			{
				// Each access returns a fresh disabled instance with PID 0 and Size 1, after the
				// constructor's increment.
				var obdParameter = new ObdParameter(0, string.Empty, 0, 0, 0, string.Empty);
				obdParameter.RemoveObdValue();
				return obdParameter;
			}
		}

		public static readonly ObdParameter[] MainList = new[]
		{
			new ObdParameter(0x0D, "Vehicle speed", 1, 0, 0xFF, "km/h"),
			new ObdParameter(0x0C, "Engine RPM", 2, 0, 0x3FFF, "rpm"),
			new ObdParameter(0x11, "Throttle position", 1, 0, 100, "%"),
			new ObdParameter(0x05, "Engine coolant temperature", 1, -40, 215, "°C"),
			new ObdParameter(0x1F, "Run time since engine start", 2, 0, 0xffff, "s"),
			new ObdParameter(0x01, "Number of DTC", 1, 0, 0xFF, string.Empty),
			new ObdParameter(0x2F, "Fuel Level", 1, 0, 100, "%")
		};

		public static readonly ObdParameter[] SecondaryList = new[]
		{
			new ObdParameter(0x04, "Calculated engine load value", 1, 0, 100, "%"),
			new ObdParameter(0x10, "MAF air flow rate", 2, 0, 0xFFFF, "g/sec"),
			new ObdParameter(0x21, "Distance traveled with MIL on", 2, 0, 0xFFFF, "km"),
			new ObdParameter(0x46, "Ambient air temperature", 1, -40, 215, "°C"),
			new ObdParameter(0x33, "Barometric pressure", 1, 0, 0xFF, "kPa"),
			new ObdParameter(0x06, "Short term fuel trim", 1, -100, 99, "%"),
			new ObdParameter(0x0A, "Fuel pressure", 2, 0, 765, "kPa"),
			new ObdParameter(0x0B, "Intake manifold absolute pressure", 1, 0, 0xFF, "kPa"),
			new ObdParameter(0x0E, "Timing advance", 1, -64, 63, "°"),
			new ObdParameter(0x0F, "Intake air temperature", 1, -40, 215, "°C"),
			new ObdParameter(0x22, "Relative fuel rail pressure", 2, 0, 51772, "kPa"),
			new ObdParameter(0x23, "Direct fuel rail pressure", 2, 0, 0xFFFF, "kPa"),
			new ObdParameter(0x2C, "Commanded EGR", 1, 0, 100, "%"),
			new ObdParameter(0x2D, "EGR Error", 1, -100, 99, "%"),
			new ObdParameter(0x31, "Distance traveled since codes cleared", 2, 0, 0xFFFF, "km"),
			new ObdParameter(0x42, "Control module voltage", 2, 0, 0xFFFF, "mV"),
			new ObdParameter(0x43, "Absolute load value", 2, 0, 25700, "%"),
			new ObdParameter(0x4D, "Time run with MIL on", 2, 0, 0xFFFF, "minutes"),
			new ObdParameter(0x4E, "Time since trouble codes cleared", 2, 0, 0xFFFF, "minutes"),
			new ObdParameter(0x59, "Absolute fuel rail pressure", 2, 0, 0xFFFF, "kPa"),
			new ObdParameter(0x5B, "Hybrid battery pack remaining life", 1, 0, 100, "%"),
			new ObdParameter(0x5C, "Engine oil temperature", 1, -40, 210, "°C"),
			new ObdParameter(0x5D, "Fuel injection timing", 2, -21000, 30199, "°")
		};

		/// <summary>
		/// Static initializers run in textual order, so MainList and SecondaryList must stay above
		/// this line or Concat receives null; PID lookups take the first match, MainList first.
		/// </summary>
		public static readonly ObdParameter[] AllParameters = MainList.Concat(SecondaryList).ToArray();
	}


	/// <summary>
	/// Availability here ignores the PID and masks and depends only on the profile's fuel method.
	/// </summary>
	public class FuelObdParameter : ObdParameter
	{
		public FuelObdParameter(byte pid, string description, byte size, int min, int max, string units)
			: base(pid, description, size, min, max, units)
		{
		}

		protected override IPidAvailability PidAvailability
		{
			get { return new FuelPidAvailability(); }
		}
	}

	public class FuelPidAvailability : IPidAvailability
	{
		public bool IsAvailable(Profile profile, PidMasks pidMasks)
		{
			// A null profile raises ArgumentException, not ArgumentNullException.
			if (profile == null)
				throw new ArgumentException("profile");

			if (profile.Obd == null || profile.Obd.Rows.Count == 0)
				throw new ArgumentException("profile.Obd");

			// Reads the first row of the table's DefaultView, so that view's sort and filter
			// decide which row is used.
			var obdRow = (ObdRow)profile.Obd.DefaultView[0].Row;
			var fuelMethod = (FuelMethod)obdRow.FuelMethod;
			// Every fuel method except Disabled makes the parameter available.
			return fuelMethod != FuelMethod.Disabled;
		}
	}
}

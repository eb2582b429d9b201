/*
 * Turns the raw parameter values read from a tracker, each a byte array keyed by a
 * GpsTcpParameterId, into rows of a typed Profile DataSet. The constructor indexes the values by
 * id. FillProfile writes a version row first, then walks every value, resolves its table,
 * zero-based row and column through _parameterIdsMap, appends missing rows with InsertRow and
 * stores the converted value. A few ids bypass the map and go to ParseEventNum or
 * ParseOperatorCode, and a closing pass copies SmsEvent numbers into EventnumId and pads the IO
 * table. Constraint checking on the DataSet stays off for the whole fill and is restored at the
 * end, where any violation surfaces.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Globalization;
using System.Linq;
using FM10XXConfigurator.Common;
using Jalterex.Logging;

namespace FM10XXConfigurator.Protocol
{
	/// <summary>
	/// Keeps one device read's values and fills a Profile from them; the row-id counters below are
	/// instance fields shared by every InsertRow call, so two fills running at once on the same
	/// instance would hand out ids from the same counters.
	/// </summary>
	public sealed class GpsTcpParameterParser
	{
		/// <summary>
		/// Next FrameId given by InsertRow to a new Frame row that has no id yet; post-incremented,
		/// so on an empty table a Frame_3_* value pads rows 0 to 2 with ids 0, 1 and 2. FillProfile
		/// sets it back to 0 at its start.
		/// </summary>
		ushort _frame_frameId_index;
		/// <summary>
		/// Next IOId given by InsertRow to a new IO row without an id, post-incremented from 0 and
		/// reset by FillProfile. Rows that FixProfile appends take profile.NewIOId instead and do
		/// not move this counter.
		/// </summary>
		ushort _io_ioId_index;
		/// <summary>
		/// Next ModeId given by InsertRow to a new sModes row without an id; a Modes_6_* value on
		/// an empty table creates rows with ModeIds 0 to 5. Reset to 0 by FillProfile.
		/// </summary>
		ushort _smodes_modeId_index;
		/// <summary>
		/// Pre-incremented before it is stored as EventnumId of each SmsEvent row InsertRow
		/// creates, so from 0 the first row gets 1. FillProfile does not reset it, so on a reused
		/// instance it continues from the previous fill; AddSmsEventIds later overwrites EventnumId
		/// with each row's Eventnum, replacing whatever this counter gave.
		/// </summary>
		int _smsEvent_eventNumId;
		int _eventNum_eventNumId;

		/// <summary>
		/// Table and column names that _parameterIdsMap points at. FillProfile looks each one up by
		/// name in the Profile DataSet and throws when the table or column is absent, so a rename
		/// in the DataSet schema has to be repeated here.
		/// </summary>
		const string ProfileTable = "Profile";
		const string Profile_Version_Column = "Version";
		/// <summary>
		/// System is a single-row table: every entry targeting it uses row 0. Some parameters land
		/// in columns named differently from their ids, for example AnalogInput is written to the
		/// column "PowerMode" and MovementSelect to "MovDetectMode".
		/// </summary>
		const string SystemTable = "System";
		const string System_DeepSleepEnable_Column = "DeepSleepEnable";
		const string System_StaticNavigation_Column = "StaticNavigation";
		const string System_AnalogInput_Column = "PowerMode";
		const string System_MovementSelect_Column = "MovDetectMode";
		const string System_Reserved1_Column = "Reserved1";
		const string System_Reserved2_Column = "Reserved2";
		const string System_Reserved3_Column = "Reserved3";
		const string System_Reserved4_Column = "Reserved4";
		const string System_Reserved5_Column = "Reserved5";
		const string System_String25_Column = "String25";

		/// <summary>
		/// Record is also single-row. Its two reserved columns reuse the names Reserved3 and
		/// Reserved4 found in System, which is harmless because a column name is resolved only
		/// within its own table.
		/// </summary>
		const string RecordTable = "Record";
		const string Record_Sort_Column = "SortMode";
		const string Record_RefreshTMO_Column = "RefreshTimeout";
		const string Record_ServerResponseTimeout_Column = "ServerResponseTmo";
		const string Record_MaxPacketSize_Column = "MaxPacketSize";
		const string Record_Reserved3_Column = "Reserved3";
		const string Record_Reserved4_Column = "Reserved4";

		/// <summary>
		/// Geofencing holds one row with the frame border size; the individual frames live in the
		/// Frame table below.
		/// </summary>
		const string GeofencingTable = "Geofencing";
		const string Geofencing_FrameBorderSize_Column = "FrameBorderSize";

		/// <summary>
		/// Frame columns serve five rows: Frame_1_* parameters go to row 0 through Frame_5_* at row
		/// 4. Parameters whose ids fall between Frame_n_X1 and Frame_n_Y2 are parsed by FillProfile
		/// as invariant-culture doubles instead of going through Converter.
		/// </summary>
		const string FrameTable = "Frame";
		const string Frame_Shape_Column = "ShapeType";
		const string Frame_Priority_Column = "Priority";
		const string Frame_Event_Column = "Event";
		const string Frame_X1_Column = "X1";
		const string Frame_Y1_Column = "Y1";
		const string Frame_X2_Column = "X2";
		const string Frame_Y2_Column = "Y2";

		/// <summary>
		/// AutoGeofencing is single-row; all Auto_* parameters target row 0.
		/// </summary>
		const string AutoGeofencingTable = "AutoGeofencing";
		const string AutoGeofencing_DeActivateBy_Column = "DeactivateBy";
		const string AutoGeofencing_Active_Column = "Active";
		const string AutoGeofencing_ActivationTimeout_Column = "ActivationTimeout";
		const string AutoGeofencing_Priority_Column = "Priority";
		const string AutoGeofencing_Event_Column = "Event";
		const string AutoGeofencing_Radius_Column = "Radius";
		const string AutoGeofencing_Reserved1_Column = "Reserved1";
		const string AutoGeofencing_Reserved2_Column = "Reserved2";

		/// <summary>
		/// GPRS is single-row. The target server address and port come from the GprsState_1_Addr
		/// and GprsState_1_Port parameters, and the access point settings from ApnApn, ApnUser and
		/// ApnPass.
		/// </summary>
		const string GprsTable = "GPRS";
		const string GPRS_Enable_Column = "Enable";
		const string GPRS_DialNumber_Column = "DialNumber";
		const string GPRS_APN_Column = "Apn";
		const string GPRS_UserName_Column = "UserName";
		const string GPRS_Password_Column = "Password";
		const string GPRS_TargetServerIp_Column = "TargetServerIp";
		const string GPRS_TargetServerPort_Column = "TargetServerPort";
		const string GPRS_Protocol_Column = "Protocol";
		const string GPRS_Reserved1_Column = "Reserved1";
		const string GPRS_Reserved2_Column = "Reserved2";

		/// <summary>
		/// Sms is single-row. When InsertRow creates this row it presets SmsLogin and SmsPassword
		/// to empty strings before any value is written.
		/// </summary>
		const string SmsTable = "Sms";
		const string SMS_Enable_Column = "SmsEnable";
		const string SMS_TimeOut_Column = "Timeout";
		const string SMS_SmsLogin_Column = "SmsLogin";
		const string SMS_SmsPassword_Column = "SmsPassword";

		/// <summary>
		/// Securnum stores one number per row in the same column: Authorised_Num_1 to
		/// Authorised_Num_10 map to rows 0 to 9.
		/// </summary>
		const string SecurnumTable = "Securnum";
		const string Securnum_AuthPhoneNum_Column = "AuthPhoneNum";

		const string HomeOperatorTable = "HomeOperator";
		const string HomeOperator_HomeOperator_Column = "HomeOperator";

		const string OperatorTimeStepTable = "OperatorTimeStep";
		const string OperatorTimeStep_TimeStep_Column = "TimeStep";

		/// <summary>
		/// Trip is single-row; Trip_ContinuousCounting_Enable is stored in the ContinuousCounting
		/// column.
		/// </summary>
		const string TripTable = "Trip";
		const string Trip_Enable_Column = "Enable";
		const string Trip_StartStopSpeed_Column = "StartStopSpeed";
		const string Trip_Timeout_Column = "Timeout";
		const string Trip_ContinuousCounting_Column = "ContinuousCounting";
		const string Trip_Reserved1_Column = "Reserved1";

		/// <summary>
		/// IO has six columns per channel and the map covers IO_1 to IO_24, rows 0 to 23. The
		/// IO_n_SaveRecord parameter is written to GenerateEvent. FixProfile then pads the table to
		/// 25 rows.
		/// </summary>
		const string IOTable = "IO";
		const string IO_Enable_Column = "Enable";
		const string IO_Priority_Column = "Priority";
		const string IO_HighLevel_Column = "HighLevel";
		const string IO_LowLevel_Column = "LowLevel";
		const string IO_GenerateEvent_Column = "GenerateEvent";
		const string IO_AvgCounter_Column = "AvgCounter";

		/// <summary>
		/// sModes has six rows, one per Modes_n group. Its SmsWeekTime column receives
		/// Modes_n_SendWeekTime, turned into comma-joined decimal bytes by
		/// GetSendWeekTimeFromArray.
		/// </summary>
		const string sModesTable = "sModes";
		const string sModes_MinPeriod_Column = "MinPeriod";
		const string sModes_MinDist_Column = "MinDistance";
		const string sModes_MinAngle_Column = "MinAngle";
		const string sModes_MinSavedRecords_Column = "MinSavedRecords";
		const string sModes_SendPeriod_Column = "SendPeriod";
		const string sModes_SmsWeekTime_Column = "SmsWeekTime";

		/// <summary>
		/// Scenarios is single-row; all Scenarios_* parameters target row 0.
		/// </summary>
		const string ScenariosTable = "Scenarios";
		const string Scenarios_Out1Scenario_Column = "Out1Scenario";
		const string Scenarios_Out2Scenario_Column = "Out2Scenario";
		const string Scenarios_MaxAccelerationForce_Column = "MaxAccelerationForce";
		const string Scenarios_MaxBrakingForce_Column = "MaxBrakingForce";
		const string Scenarios_MaxCorneringAngle_Column = "MaxCorneringAngle";
		const string Scenarios_MaxAllowedSpeed_Column = "MaxAllowedSpeed";
		const string Scenarios_Reserved1_Column = "Reserved1";
		const string Scenarios_Reserved2_Column = "Reserved2";

		const string EventnumTable = "Eventnum";
		const string Eventnum_AuthPhoneNum_Column = "AuthPhoneNum";

		/// <summary>
		/// SmsEvent has forty rows with four mapped columns each; the Eventnum column written from
		/// the device is later copied into EventnumId by AddSmsEventIds.
		/// </summary>
		const string SmsEventTable = "SmsEvent";
		const string SmsEvent_EventnumId_Column = "EventnumId";
		const string SmsEvent_Eventnum_Column = "Eventnum";
		const string SmsEvent_Enable_Column = "Enable";
		const string SmsEvent_NumberIndex_Column = "NumberIndex";
		const string SmsEvent_Text_Column = "Text";

		const string SmsEventCurrentNumberTable = "SMSEventCurNum";
		const string SmsEventCurrentNumber_CurrentRowIndex_Column = "CurRowIndex";

		/// <summary>
		/// Logger for this class; each error path logs its message before the matching exception is
		/// thrown, and most calls check the level first.
		/// </summary>
		readonly ILog _log;
		/// <summary>
		/// Device values indexed by full id, at most one array per id; set once in the constructor
		/// and only read afterwards.
		/// </summary>
		readonly Dictionary<GpsTcpParameterId, byte[]> _parameters;

		/// <summary>
		/// Indexes the supplied values by Id. A repeated Id makes ToDictionary throw
		/// ArgumentException and a null sequence throws ArgumentNullException; either is logged and
		/// rethrown wrapped in a plain Exception whose InnerException carries the cause.
		/// _parameterIdsMap is a field initializer, so it is built before this body runs and
		/// outside this try.
		/// </summary>
		public GpsTcpParameterParser(IEnumerable<GpsTcpParameter> parameters)
		{
			// GetType returns the runtime type; the class is sealed, so log entries always carry
			// this class's name.
			_log = LogManager.GetLogger(GetType());

			try
			{
				// Keys stay unreduced here; FillProfile itself takes the id modulo 1000 when it
				// needs the base parameter.
				_parameters = parameters.ToDictionary(x => x.Id, x => x.Value);
			}
			catch (Exception ex)
			{
				// The level check only guards the log call; the exception below is thrown either
				// way.
				if (_log.IsErrorEnabled)
				{
					_log.Error("Exception initializing GPS TCP parameter parser: {0}", ex);
				}
				// Wrapping hides the concrete exception type from callers, who must inspect
				// InnerException to tell a duplicate id from a null sequence.
				throw new Exception("Error initializing GPS TCP parameter parser.", ex);
			}
		}

		/// <summary>
		/// Fills profile with the parameters supplied in the constructor.
		/// </summary>
		public void FillProfile(Profile profile)
		{
			// Restart the frame, IO and mode id counters so padded rows of this fill get ids from
			// 0 again.
			_frame_frameId_index = 0;
			_io_ioId_index = 0;
			_smodes_modeId_index = 0;

			// The caller's setting is remembered and put back in finally. With constraints off,
			// rows can be appended while most of their cells are still empty and filled one
			// parameter at a time; constraint checks happen only when the setting is restored.
			bool constraints = profile.EnforceConstraints;
			profile.EnforceConstraints = false;

			try
			{
				// Parsing starts with the version because the Profile row must exist before
				// anything else is written.
				if (_log.IsDebugEnabled) _log.Debug("Started parsing profile.");

				// The version can arrive under any id whose value modulo 1000 equals Version, so
				// Version + 2000 matches as well as Version itself; FirstOrDefault takes the first
				// match in dictionary order and yields null when none exists.
				byte[] versionBuffer = _parameters.Where(x => (ushort)x.Key % 1000 == (ushort)GpsTcpParameterId.Version).Select(x => x.Value).FirstOrDefault();
				// A missing version aborts before any row is added to the profile.
				if (versionBuffer == null)
				{
					// Logged here and, since the throw is inside the try, logged once more by the
					// catch below.
					string err = "Profile from device incomplete (It does not contain version field).";
					_log.Error(err);
					throw new Exception(err);
				}

				// The Version row is built by hand rather than through InsertRow. When the main
				// loop later meets the Version value again, Profile row 0 already exists, so it
				// only rewrites the same cell.
				var versionParameterInfo = GetParameterInfo(GpsTcpParameterId.Version);
				var versionRow = profile._Profile.NewProfileRow();
				var versionColumn = profile._Profile.VersionColumn;
				// ProfileId here is a literal 0 given as ushort through the untyped indexer,
				// whereas rows made by InsertRow take profile.CurrentProfileId.
				versionRow[profile._Profile.ProfileIdColumn] = (ushort)0;
				// Conversion follows the data type of the Profile table's Version column, and the
				// cell is addressed by the column name from the map entry.
				versionRow[versionParameterInfo.Column] = Convert(versionColumn.DataType, versionBuffer);
				// Added before the loop so the padding check there finds Rows.Count already 1 for
				// the Profile table.
				profile._Profile.AddProfileRow(versionRow);

				// Rows are only ever appended up to the index a parameter needs, so placement does
				// not depend on iteration order; with an empty table and no column default, row k
				// of Frame, IO or sModes ends up with id k from its counter whichever parameter
				// arrives first.
				foreach (KeyValuePair<GpsTcpParameterId, byte[]> value in _parameters)
				{
					// Strips the thousands so ids carrying an offset in multiples of 1000 resolve
					// to the same map entry; a key of 3000 + k is treated as k.
					GpsTcpParameterId parameterId = (GpsTcpParameterId)((ushort)value.Key % 1000);

					#region Handle special cases

					// EventNum is matched on the unreduced key and goes to ParseEventNum, which
					// appends Eventnum rows itself instead of using the map.
					if (value.Key == GpsTcpParameterId.EventNum)
					{
						ParseEventNum(profile, value.Value);
						continue;
					}
					// EventData values are skipped and leave no trace in the profile.
					if (value.Key == GpsTcpParameterId.EventData)
					{
						continue;
					}
					// SmsEvent entries are keyed in the map by their full id, so when the key is
					// at or above SmsEvent_1_Eventnum and its reduced form is at most
					// SmsEvent_40_Text, the reduction made above is undone and the full key is
					// used for the lookup.
					if ((ushort)value.Key >= (ushort)GpsTcpParameterId.SmsEvent_1_Eventnum &&
						(ushort)parameterId <= (ushort)GpsTcpParameterId.SmsEvent_40_Text)
					{
						parameterId = value.Key;
					}
					// The operator code list is a variable-length array, so it is tested on the
					// reduced id and handed to ParseOperatorCode rather than written to one cell.
					if (parameterId == GpsTcpParameterId.GSM_Operator_Code)
					{
						ParseOperatorCode(profile, value.Value);
						continue;
					}

					#endregion

					// Any id absent from _parameterIdsMap throws ArgumentException here, which
					// ends the whole fill through the catch below; rows written before that point
					// stay in the profile.
					var parameterInfo = GetParameterInfo(parameterId);

					// Getting table from profile where current parameter with current value should be written
					DataTable table = profile.Tables[parameterInfo.Table];
					// The DataTableCollection string indexer returns null for an unknown name, so
					// the check turns a bad map entry into an error naming both the table and the
					// parameter.
					if (table == null)
					{
						// Logged with the parameter id so the faulty map entry can be traced; the
						// outer catch logs the thrown exception again.
						if (_log.IsErrorEnabled) _log.ErrorFormat("Invalid table (\"{0}\") set for parameter \"{1}\"", parameterInfo.Table, value.Key);
						throw new Exception(String.Format("Table \"{0}\" does not exist in profile.", parameterInfo.Table));
					}
					// Checking if pointed column exists in table
					if (!table.Columns.Contains(parameterInfo.Column))
					{
						// Raised when the map names a column the table lacks; like the table
						// check, this stops the fill before any cell is touched for this
						// parameter.
						if (_log.IsErrorEnabled) _log.ErrorFormat("Column \"{0}\" does not exist in table \"{1}\" for parameter \"{2}\"", parameterInfo.Column, parameterInfo.Table, value.Key);
						throw new Exception(String.Format("Column {0} does not exist in table {1} for parameter {2}.", parameterInfo.Column, parameterInfo.Table, value.Key));
					}
					// Pads the table with fresh rows until RowIndex exists; IO_3_Enable on an
					// empty IO table inserts three rows, indexes 0 to 2. InsertRow has to add a
					// row for every table type the map points at, otherwise Rows.Count would never
					// grow and this loop would not end.
					while (table.Rows.Count <= parameterInfo.RowIndex)
					{
						InsertRow(table, profile);
					}

					// Getting column and row to write the value
					DataColumn column = table.Columns[parameterInfo.Column];
					// Read after padding, so RowIndex is always within range here.
					DataRow row = table.Rows[parameterInfo.RowIndex];
					
					// parsing value to required type and writing it to appropriate cell
					object parameterValue = null;
					
					// The conversion is chosen by the reduced id, except SmsEvent parameters,
					// which keep their full key from above.
					switch (parameterId)
					{
						case GpsTcpParameterId.GSM_Operator_SmsWTime:
						case GpsTcpParameterId.GSM_Operator_SendWTime:
						case GpsTcpParameterId.Modes_1_SendWeekTime:
						case GpsTcpParameterId.Modes_2_SendWeekTime:
						case GpsTcpParameterId.Modes_3_SendWeekTime:
						case GpsTcpParameterId.Modes_4_SendWeekTime:
						case GpsTcpParameterId.Modes_5_SendWeekTime:
						case GpsTcpParameterId.Modes_6_SendWeekTime:
							// Week-time values are stored as text listing each byte in decimal,
							// joined with commas: {1, 0, 23} becomes "1,0,23" and an empty array
							// becomes "".
							parameterValue = GetSendWeekTimeFromArray(value.Value);
							break;
						default:
							// Some parameters should be always parsed to double
							if ((ushort)parameterId >= (ushort)GpsTcpParameterId.Frame_1_X1 && (ushort)parameterId <= (ushort)GpsTcpParameterId.Frame_1_Y2 ||
								(ushort)parameterId >= (ushort)GpsTcpParameterId.Frame_2_X1 && (ushort)parameterId <= (ushort)GpsTcpParameterId.Frame_2_Y2 ||
								(ushort)parameterId >= (ushort)GpsTcpParameterId.Frame_3_X1 && (ushort)parameterId <= (ushort)GpsTcpParameterId.Frame_3_Y2 ||
								(ushort)parameterId >= (ushort)GpsTcpParameterId.Frame_4_X1 && (ushort)parameterId <= (ushort)GpsTcpParameterId.Frame_4_Y2 ||
								(ushort)parameterId >= (ushort)GpsTcpParameterId.Frame_5_X1 && (ushort)parameterId <= (ushort)GpsTcpParameterId.Frame_5_Y2)
							{
								// Frame coordinates are first decoded to text by Converter, then
								// parsed as a double.
								string s = (string)Convert(typeof(string), value.Value);
								double temp = 0.0;
								// Parsing uses the invariant culture with NumberStyles.Float, so a
								// period is the decimal mark on any machine and exponents are
								// allowed: "12.5" gives 12.5, "1e3" gives 1000, and text that does
								// not parse gives 0.0 instead of an error.
								parameterValue = Double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out temp) ? temp : 0.0;
							}
							else
							{
								// Every other value is converted by Converter to the data type of
								// its target column.
								parameterValue = Convert(column.DataType, value.Value);
							}
							break;
					}
					// The untyped indexer converts the value to the column's type where it can and
					// throws otherwise, which also ends the fill through the catch.
					row[column] = parameterValue;
				}

				// Must follow the loop because it reads the Eventnum cell that each SmsEvent row
				// received there.
				AddSmsEventIds(profile);
				// Runs last so it pads the IO table only after every IO_n value has created its
				// row.
				FixProfile(profile);
			}
			catch (Exception ex)
			{
				// throw; rethrows the same exception with its original stack trace after logging.
				if (_log.IsErrorEnabled) _log.ErrorFormat("Exception thrown while parsing parameters: {0}", ex);
				throw;
			}
			finally
			{
				try
				{
					// Setting EnforceConstraints back to true validates every row added while it
					// was off and throws ConstraintException if any row breaks a constraint. An
					// exception thrown here replaces one already leaving the try block.
					profile.EnforceConstraints = constraints;
				}
				catch (ConstraintException ex)
				{
					// The offending rows are listed only when error logging is on; the rethrow
					// below happens regardless.
					if (_log.IsErrorEnabled)
					{
						_log.ErrorFormat("Constraint exception while parsing profile: {0}", ex);
						// When re-enabling constraints fails, the rows at fault carry HasErrors
						// and a RowError text, so collecting them across all tables shows which
						// table and which rule failed.
						var rows = profile.Tables.OfType<DataTable>().SelectMany(x => x.Rows.OfType<DataRow>().Where(r => r.HasErrors)).ToList();
						foreach (var errorRow in rows)
						{
							_log.ErrorFormat("Error in table \"{0}\": {1}", errorRow.Table, errorRow.RowError);
						}
					}
					// Rethrown so the caller sees the constraint failure rather than a partly
					// valid profile.
					throw;
				}
			}

			profile.SmsEvent.Where(x => x.IsEnableNull()).ToList();

			// Reached only when the try and the finally both finished without an exception; a
			// profile that reports no data or has errors is rejected.
			if (!profile.HasData || profile.HasErrors)
			{
				// Unlike other failures, this one is logged without details of which rows were
				// affected.
				if (_log.IsErrorEnabled) _log.Error("Incomplete profile.");
				throw new Exception("Incomplete profile");
			}
		}

		/// <summary>
		/// Copies each SmsEvent row's Eventnum, received from the device, into its EventnumId,
		/// replacing the counter value InsertRow assigned when the row was created.
		/// </summary>
		private void AddSmsEventIds(Profile profile)
		{
			// Rows is untyped, so the foreach casts each element to SmsEventRow.
			foreach (Profile.SmsEventRow row in profile.SmsEvent.Rows)
			{
				row.EventnumId = row.Eventnum;
			}
		}

		/// <summary>
		/// Fixes profile settings received from device. This method should be removed after fixing the issues.
		/// </summary>
		[Obsolete("This method should be removed after fixing the issues.")]
		private void FixProfile(Profile profile)
		{
			// Logged at warning level whenever FillProfile reaches it, which is every fill that
			// gets past the main loop.
			if (_log.IsWarnEnabled)
			{
				_log.Warn("Fixing profile.");
			}
			// The debug note appears whenever the count differs from 25, which includes the case
			// of more than 25 rows, where nothing is added.
			if (profile.IO.Rows.Count != 25 && _log.IsDebugEnabled)
			{
				_log.Debug("Adding missing rows with default values to \"IO\" table because data received from device was incomplete.");
			}
			// Appends default IO rows until the table holds 25. The map covers IO_1 to IO_24, so a
			// read containing every IO parameter yields 24 rows and one row is still added here; a
			// read with no IO values gets all 25.
			for (int i = profile.IO.Rows.Count; i < 25; i++)
			{
				var newRow = profile.IO.NewIORow();
				newRow.ProfileId = profile.CurrentProfileId;
				// The id comes from profile.NewIOId rather than _io_ioId_index, so padded rows and
				// rows from InsertRow draw ids from different sources.
				newRow.IOId = profile.NewIOId;
				// Defaults for a padded channel: disabled, priority and both levels 0,
				// GenerateEvent 3 and AvgCounter 10.
				newRow.Enable = 0;
				newRow.Priority = 0;
				newRow.HighLevel = 0;
				newRow.LowLevel = 0;
				newRow.GenerateEvent = 3;
				newRow.AvgCounter = 10;
				profile.IO.AddIORow(newRow);
			}
		}

		private void ParseOperatorCode(Profile profile, byte[] codesBuffer)
		{
			// Reads the buffer as consecutive 4-byte unsigned integers; >> 2 divides the length by
			// 4, so trailing bytes beyond a multiple of 4 are dropped and 10 bytes give 2 values.
			var codesCount = codesBuffer.Length >> 2;
			var rawCodes = new uint[codesCount];
			for (int i = 0; i < codesCount; i++)
			{
				// i << 2 is the byte offset of value i, that is i * 4; BitConverter reads in the
				// machine's byte order.
				rawCodes[i] = BitConverter.ToUInt32(codesBuffer, i << 2);
			}
			var operatorsList = profile.OperatorsList;
			// Starts at 1, so value 0 of the buffer never becomes a row; a 12-byte buffer adds
			// rows for values 1 and 2, and a buffer shorter than 8 bytes adds none.
			for (int i = 1; i < rawCodes.Length; i++)
			{
				var newRow = operatorsList.NewOperatorsListRow();
				newRow.ProfileId = profile.CurrentProfileId;
				// OperatorId is the row count before this row is added, giving 0, 1, 2 and so on
				// when the table starts empty.
				newRow.OperatorId = profile.OperatorsList.Rows.Count;
				// The code is kept as its decimal text, so 25001 becomes "25001".
				newRow.Code = rawCodes[i].ToString();
				operatorsList.AddOperatorsListRow(newRow);
			}
		}

		private void ParseEventNum(Profile profile, byte[] buffer)
		{
			// Each authorised number occupies a fixed 16-byte slot of UTF-8 text padded with NULs;
			// the loop stops when fewer than 16 bytes remain, so 40 bytes give two rows and the
			// last 8 bytes are ignored.
			int N = 16;
			int i = 0;
			int index = 0;
			while (i + N <= buffer.Length)
			{
				// The whole slot is decoded before trimming.
				string text = Encoding.UTF8.GetString(buffer, i, N);
				int n = text.IndexOf('\0');
				// Cuts at the first NUL, so everything after it in the slot is dropped; a slot of
				// only NULs becomes an empty string.
				if (n >= 0) text = text.Substring(0, n);
				Profile.EventnumRow row = profile.Eventnum.NewEventnumRow();
				row.ProfileId = profile.CurrentProfileId;
				row.AuthPhoneNum = text;
				// Ids count from 0 on every call, in slot order, whatever rows the Eventnum table
				// already holds.
				row.EventnumId = index;
				profile.Eventnum.AddEventnumRow(row);
				i += N;
				index++;
			}
		}

		/// <summary>
		/// Renders each byte as its decimal number and joins them with commas, e.g. {0, 255, 7}
		/// gives "0,255,7"; an empty array gives an empty string.
		/// </summary>
		private string GetSendWeekTimeFromArray(byte[] values)
		{
			string[] s = new string[values.Length];
			for (int i = 0; i < values.Length; i++)
			{
				s[i] = values[i].ToString();
			}
			return String.Join(",", s);
		}

		/// <summary>
		/// Writes two upper-case hex digits per byte, so {0x0A, 0xFF} gives "0AFF" and an empty
		/// array gives "".
		/// </summary>
		private string ByteArrayToHexString(byte[] values)
		{
			StringBuilder builder = new StringBuilder();
			foreach (byte value in values)
			{
				builder.AppendFormat("{0:X2}", value);
			}
			return builder.ToString();
		}

		/// <summary>
		/// Single point where FillProfile turns a raw buffer into a value of a target type; it
		/// passes both straight to Converter.Convert.
		/// </summary>
		private object Convert(Type type, byte[] value)
		{
			return Converter.Convert(type, value);
		}

		/// <summary>
		/// Inserts row in specified data table.
		/// </summary>
		/// <param name="table">Table to add row to.</param>
		/// <param name="profile">Profile containing table.</param>
		void InsertRow(DataTable table, Profile profile)
		{
			// Every row created here gets the profile's CurrentProfileId; its other cells keep
			// what the new row holds until later parameters fill them, which constraints being off
			// during the fill allows.
			short profileId = profile.CurrentProfileId;
			// Dispatches on the concrete typed table; a table of any type not listed here gets no
			// row, which would keep the padding loop in FillProfile from ending.
			if (table is Profile.SystemDataTable)
			{
				var specificTable = (Profile.SystemDataTable)table;
				var newRow = specificTable.NewSystemRow();
				newRow.ProfileId = profileId;
				specificTable.AddSystemRow(newRow);
			}
			else if (table is Profile.AutoGeofencingDataTable)
			{
				var specificTable = (Profile.AutoGeofencingDataTable)table;
				var newRow = specificTable.NewAutoGeofencingRow();
				newRow.ProfileId = profileId;
				specificTable.AddAutoGeofencingRow(newRow);
			}
			else if (table is Profile.EventnumDataTable)
			{
				var specificTable = (Profile.EventnumDataTable)table;
				var newRow = specificTable.NewEventnumRow();
				newRow.ProfileId = profileId;
				specificTable.AddEventnumRow(newRow);
			}
			else if (table is Profile.FrameDataTable)
			{
				var specificTable = (Profile.FrameDataTable)table;
				var newRow = specificTable.NewFrameRow();
				// The counter is used only when the new row has no FrameId yet (null or DBNull),
				// so a default the schema supplies wins; post-increment gives 0 to the first
				// padded row.
				object o = newRow[specificTable.FrameIdColumn];
				if (o == null || o is DBNull)
				{
					newRow[specificTable.FrameIdColumn] = _frame_frameId_index++;
				}
				newRow.ProfileId = profileId;
				specificTable.AddFrameRow(newRow);
			}
			else if (table is Profile.GeofencingDataTable)
			{
				var specificTable = (Profile.GeofencingDataTable)table;
				var newRow = specificTable.NewGeofencingRow();
				newRow.ProfileId = profileId;
				specificTable.AddGeofencingRow(newRow);
			}
			else if (table is Profile.GPRSDataTable)
			{
				var specificTable = (Profile.GPRSDataTable)table;
				var newRow = specificTable.NewGPRSRow();
				newRow.ProfileId = profileId;
				specificTable.AddGPRSRow(newRow);
			}
			else if (table is Profile.IODataTable)
			{
				var specificTable = (Profile.IODataTable)table;
				var newRow = specificTable.NewIORow();
				// Same rule as for frames: IOId comes from _io_ioId_index only when the new row
				// has no value of its own.
				object o = newRow[specificTable.IOIdColumn];
				if (o == null || o is DBNull)
				{
					newRow[specificTable.IOIdColumn] = _io_ioId_index++;
				}
				newRow.ProfileId = profileId;
				specificTable.AddIORow(newRow);
			}
			else if (table is Profile.OperatorsListDataTable)
			{
				var specificTable = (Profile.OperatorsListDataTable)table;
				var newRow = specificTable.NewOperatorsListRow();
				newRow.ProfileId = profileId;
				specificTable.AddOperatorsListRow(newRow);
			}
			else if (table is Profile.ProfileDataTable)
			{
				var specificTable = (Profile.ProfileDataTable)table;
				var newRow = specificTable.NewProfileRow();
				newRow.ProfileId = profileId;
				specificTable.AddProfileRow(newRow);
			}
			else if (table is Profile.RecordDataTable)
			{
				var specificTable = (Profile.RecordDataTable)table;
				var newRow = specificTable.NewRecordRow();
				newRow.ProfileId = profileId;
				specificTable.AddRecordRow(newRow);
			}
			else if (table is Profile.ScenariosDataTable)
			{
				var specificTable = (Profile.ScenariosDataTable)table;
				var newRow = specificTable.NewScenariosRow();
				newRow.ProfileId = profileId;
				specificTable.AddScenariosRow(newRow);
			}
			else if (table is Profile.SecurnumDataTable)
			{
				var specificTable = (Profile.SecurnumDataTable)table;
				var newRow = specificTable.NewSecurnumRow();
				newRow.ProfileId = profileId;
				specificTable.AddSecurnumRow(newRow);
			}
			else if (table is Profile.sModesDataTable)
			{
				var specificTable = (Profile.sModesDataTable)table;
				var newRow = specificTable.NewsModesRow();
				// Same rule again for modes, using _smodes_modeId_index.
				object o = newRow[specificTable.ModeIdColumn];
				if (o == null || o is DBNull)
				{
					newRow[specificTable.ModeIdColumn] = _smodes_modeId_index++;
				}
				newRow.ProfileId = profileId;
				specificTable.AddsModesRow(newRow);
			}
			else if (table is Profile.SmsDataTable)
			{
				var specificTable = (Profile.SmsDataTable)table;
				var newRow = specificTable.NewSmsRow();
				// Login and password start as empty strings, so they hold "" rather than DBNull
				// when no SMS_Login or SMS_Password value arrives.
				newRow.SmsLogin = String.Empty;
				newRow.SmsPassword = String.Empty;
				newRow.ProfileId = profileId;
				specificTable.AddSmsRow(newRow);
			}
			else if (table is Profile.SmsEventDataTable)
			{
				var specificTable = (Profile.SmsEventDataTable)table;
				var newRow = specificTable.NewSmsEventRow();
				newRow.ProfileId = profileId;
				// Pre-increment, so starting from 0 the first SmsEvent row gets 1; AddSmsEventIds
				// replaces these values at the end of the fill.
				newRow.EventnumId = ++_smsEvent_eventNumId;
				specificTable.AddSmsEventRow(newRow);
			}
			else if (table is Profile.TripDataTable)
			{
				var specificTable = (Profile.TripDataTable)table;
				var newRow = specificTable.NewTripRow();
				newRow.ProfileId = profileId;
				specificTable.AddTripRow(newRow);
			}
		}

		/// <summary>
		/// Resolves an id to its table, row index and column. The lookup is exact, so FillProfile
		/// passes the reduced id except for SmsEvent parameters; an unknown id throws
		/// ArgumentException naming the id, which aborts the fill.
		/// </summary>
		private GpsTcpParameterParser.ParameterInfo GetParameterInfo(GpsTcpParameterId parameterId)
		{
			GpsTcpParameterParser.ParameterInfo pi;
			if (_parameterIdsMap.TryGetValue(parameterId, out pi))
			{
				return pi;
			}
			throw new ArgumentException(String.Format("Parameter {0} is not supported.", parameterId), "parameterId");
		}

		/// <summary>
		/// Layout of where each parameter lives: in numbered groups instance n goes to row n - 1 of
		/// one table, so Frame_3_X1 lands in Frame row 2, column X1, and IO_24_avg_counter in IO
		/// row 23. It covers 5 frames, 24 IO channels, 6 modes, 10 authorised numbers and 40 SMS
		/// events, with single-row tables at row 0. As an instance field initializer it is rebuilt
		/// for each parser, and a duplicated key would make the initializer throw ArgumentException
		/// while the parser is being constructed.
		/// </summary>
		private Dictionary<GpsTcpParameterId, ParameterInfo> _parameterIdsMap = new Dictionary<GpsTcpParameterId, ParameterInfo>
			{
				{GpsTcpParameterId.DeepSleepMode, new ParameterInfo(SystemTable, 0, System_DeepSleepEnable_Column)},
				{GpsTcpParameterId.AnalogInput, new ParameterInfo(SystemTable, 0, System_AnalogInput_Column)},
				{GpsTcpParameterId.MovementSelect, new ParameterInfo(SystemTable, 0, System_MovementSelect_Column)},
				{GpsTcpParameterId.StaticNavigation, new ParameterInfo(SystemTable, 0, System_StaticNavigation_Column)},
				{GpsTcpParameterId.Reserved1, new ParameterInfo(SystemTable, 0, System_Reserved1_Column)},
				{GpsTcpParameterId.Reserved2, new ParameterInfo(SystemTable, 0, System_Reserved2_Column)},
				{GpsTcpParameterId.Reserved3, new ParameterInfo(SystemTable, 0, System_Reserved3_Column)},
				{GpsTcpParameterId.Reserved4, new ParameterInfo(SystemTable, 0, System_Reserved4_Column)},
				{GpsTcpParameterId.Reserved5, new ParameterInfo(SystemTable, 0, System_Reserved5_Column)},
				{GpsTcpParameterId.String25, new ParameterInfo(SystemTable, 0, System_String25_Column)},
				{GpsTcpParameterId.Sort, new ParameterInfo(RecordTable, 0, Record_Sort_Column)},
				{GpsTcpParameterId.RefreshTMO, new ParameterInfo(RecordTable, 0, Record_RefreshTMO_Column)},
				{GpsTcpParameterId.ServerResponseTimeout, new ParameterInfo(RecordTable, 0, Record_ServerResponseTimeout_Column)},
				{GpsTcpParameterId.MaxPacketSize, new ParameterInfo(RecordTable, 0, Record_MaxPacketSize_Column)},
				{GpsTcpParameterId.RecordReserved3, new ParameterInfo(RecordTable, 0, Record_Reserved3_Column)},
				{GpsTcpParameterId.RecordReserved4, new ParameterInfo(RecordTable, 0, Record_Reserved4_Column)},
				{GpsTcpParameterId.FrameBorderSize, new ParameterInfo(GeofencingTable, 0, Geofencing_FrameBorderSize_Column)},
				{GpsTcpParameterId.Frame_1_Shape, new ParameterInfo(FrameTable, 0, Frame_Shape_Column)},
				{GpsTcpParameterId.Frame_1_Priority, new ParameterInfo(FrameTable, 0, Frame_Priority_Column)},
				{GpsTcpParameterId.Frame_1_Event, new ParameterInfo(FrameTable, 0, Frame_Event_Column)},
				{GpsTcpParameterId.Frame_1_X1, new ParameterInfo(FrameTable, 0, Frame_X1_Column)},
				{GpsTcpParameterId.Frame_1_Y1, new ParameterInfo(FrameTable, 0, Frame_Y1_Column)},
				{GpsTcpParameterId.Frame_1_X2, new ParameterInfo(FrameTable, 0, Frame_X2_Column)},
				{GpsTcpParameterId.Frame_1_Y2, new ParameterInfo(FrameTable, 0, Frame_Y2_Column)},
				{GpsTcpParameterId.Frame_2_Shape, new ParameterInfo(FrameTable, 1, Frame_Shape_Column)},
				{GpsTcpParameterId.Frame_2_Priority, new ParameterInfo(FrameTable, 1, Frame_Priority_Column)},
				{GpsTcpParameterId.Frame_2_Event, new ParameterInfo(FrameTable, 1, Frame_Event_Column)},
				{GpsTcpParameterId.Frame_2_X1, new ParameterInfo(FrameTable, 1, Frame_X1_Column)},
				{GpsTcpParameterId.Frame_2_Y1, new ParameterInfo(FrameTable, 1, Frame_Y1_Column)},
				{GpsTcpParameterId.Frame_2_X2, new ParameterInfo(FrameTable, 1, Frame_X2_Column)},
				{GpsTcpParameterId.Frame_2_Y2, new ParameterInfo(FrameTable, 1, Frame_Y2_Column)},
				{GpsTcpParameterId.Frame_3_Shape, new ParameterInfo(FrameTable, 2, Frame_Shape_Column)},
				{GpsTcpParameterId.Frame_3_Priority, new ParameterInfo(FrameTable, 2, Frame_Priority_Column)},
				{GpsTcpParameterId.Frame_3_Event, new ParameterInfo(FrameTable, 2, Frame_Event_Column)},
				{GpsTcpParameterId.Frame_3_X1, new ParameterInfo(FrameTable, 2, Frame_X1_Column)},
				{GpsTcpParameterId.Frame_3_Y1, new ParameterInfo(FrameTable, 2, Frame_Y1_Column)},
				{GpsTcpParameterId.Frame_3_X2, new ParameterInfo(FrameTable, 2, Frame_X2_Column)},
				{GpsTcpParameterId.Frame_3_Y2, new ParameterInfo(FrameTable, 2, Frame_Y2_Column)},
				{GpsTcpParameterId.Frame_4_Shape, new ParameterInfo(FrameTable, 3, Frame_Shape_Column)},
				{GpsTcpParameterId.Frame_4_Priority, new ParameterInfo(FrameTable, 3, Frame_Priority_Column)},
				{GpsTcpParameterId.Frame_4_Event, new ParameterInfo(FrameTable, 3, Frame_Event_Column)},
				{GpsTcpParameterId.Frame_4_X1, new ParameterInfo(FrameTable, 3, Frame_X1_Column)},
				{GpsTcpParameterId.Frame_4_Y1, new ParameterInfo(FrameTable, 3, Frame_Y1_Column)},
				{GpsTcpParameterId.Frame_4_X2, new ParameterInfo(FrameTable, 3, Frame_X2_Column)},
				{GpsTcpParameterId.Frame_4_Y2, new ParameterInfo(FrameTable, 3, Frame_Y2_Column)},
				{GpsTcpParameterId.Frame_5_Shape, new ParameterInfo(FrameTable, 4, Frame_Shape_Column)},
				{GpsTcpParameterId.Frame_5_Priority, new ParameterInfo(FrameTable, 4, Frame_Priority_Column)},
				{GpsTcpParameterId.Frame_5_Event, new ParameterInfo(FrameTable, 4, Frame_Event_Column)},
				{GpsTcpParameterId.Frame_5_X1, new ParameterInfo(FrameTable, 4, Frame_X1_Column)},
				{GpsTcpParameterId.Frame_5_Y1, new ParameterInfo(FrameTable, 4, Frame_Y1_Column)},
				{GpsTcpParameterId.Frame_5_X2, new ParameterInfo(FrameTable, 4, Frame_X2_Column)},
				{GpsTcpParameterId.Frame_5_Y2, new ParameterInfo(FrameTable, 4, Frame_Y2_Column)},
				{GpsTcpParameterId.Auto_DeactivateBy, new ParameterInfo(AutoGeofencingTable, 0, AutoGeofencing_DeActivateBy_Column)},
				{GpsTcpParameterId.Auto_Active, new ParameterInfo(AutoGeofencingTable, 0, AutoGeofencing_Active_Column)},
				{GpsTcpParameterId.Auto_ActivationTimeout, new ParameterInfo(AutoGeofencingTable, 0, AutoGeofencing_ActivationTimeout_Column)},
				{GpsTcpParameterId.Auto_Priority, new ParameterInfo(AutoGeofencingTable, 0, AutoGeofencing_Priority_Column)},
				{GpsTcpParameterId.Auto_Event, new ParameterInfo(AutoGeofencingTable, 0, AutoGeofencing_Event_Column)},
				{GpsTcpParameterId.Auto_Radius, new ParameterInfo(AutoGeofencingTable, 0, AutoGeofencing_Radius_Column)},
				{GpsTcpParameterId.Auto_Reserved1, new ParameterInfo(AutoGeofencingTable, 0, AutoGeofencing_Reserved1_Column)},
				{GpsTcpParameterId.Auto_Reserved2, new ParameterInfo(AutoGeofencingTable, 0, AutoGeofencing_Reserved2_Column)},
				{GpsTcpParameterId.GsmEnable, new ParameterInfo(GprsTable, 0, GPRS_Enable_Column)},
				{GpsTcpParameterId.DialNumber, new ParameterInfo(GprsTable, 0, GPRS_DialNumber_Column)},
				{GpsTcpParameterId.ApnApn, new ParameterInfo(GprsTable, 0, GPRS_APN_Column)},
				{GpsTcpParameterId.ApnUser, new ParameterInfo(GprsTable, 0, GPRS_UserName_Column)},
				{GpsTcpParameterId.ApnPass, new ParameterInfo(GprsTable, 0, GPRS_Password_Column)},
				{GpsTcpParameterId.GprsState_1_Addr, new ParameterInfo(GprsTable, 0, GPRS_TargetServerIp_Column)},
				{GpsTcpParameterId.GprsState_1_Port, new ParameterInfo(GprsTable, 0, GPRS_TargetServerPort_Column)},
				{GpsTcpParameterId.GPRS_Protocol, new ParameterInfo(GprsTable, 0, GPRS_Protocol_Column)},
				{GpsTcpParameterId.GPRS_Reserved1, new ParameterInfo(GprsTable, 0, GPRS_Reserved1_Column)},
				{GpsTcpParameterId.GPRS_Reserved2, new ParameterInfo(GprsTable, 0, GPRS_Reserved2_Column)},
				{GpsTcpParameterId.SMS_Enable, new ParameterInfo(SmsTable, 0, SMS_Enable_Column)},
				{GpsTcpParameterId.TimeOut, new ParameterInfo(SmsTable, 0, SMS_TimeOut_Column)},
				{GpsTcpParameterId.SMS_Login, new ParameterInfo(SmsTable, 0, SMS_SmsLogin_Column)},
				{GpsTcpParameterId.SMS_Password, new ParameterInfo(SmsTable, 0, SMS_SmsPassword_Column)},
				{GpsTcpParameterId.Authorised_Num_1, new ParameterInfo(SecurnumTable, 0, Securnum_AuthPhoneNum_Column)},
				{GpsTcpParameterId.Authorised_Num_2, new ParameterInfo(SecurnumTable, 1, Securnum_AuthPhoneNum_Column)},
				{GpsTcpParameterId.Authorised_Num_3, new ParameterInfo(SecurnumTable, 2, Securnum_AuthPhoneNum_Column)},
				{GpsTcpParameterId.Authorised_Num_4, new ParameterInfo(SecurnumTable, 3, Securnum_AuthPhoneNum_Column)},
				{GpsTcpParameterId.Authorised_Num_5, new ParameterInfo(SecurnumTable, 4, Securnum_AuthPhoneNum_Column)},
				{GpsTcpParameterId.Authorised_Num_6, new ParameterInfo(SecurnumTable, 5, Securnum_AuthPhoneNum_Column)},
				{GpsTcpParameterId.Authorised_Num_7, new ParameterInfo(SecurnumTable, 6, Securnum_AuthPhoneNum_Column)},
				{GpsTcpParameterId.Authorised_Num_8, new ParameterInfo(SecurnumTable, 7, Securnum_AuthPhoneNum_Column)},
				{GpsTcpParameterId.Authorised_Num_9, new ParameterInfo(SecurnumTable, 8, Securnum_AuthPhoneNum_Column)},
				{GpsTcpParameterId.Authorised_Num_10, new ParameterInfo(SecurnumTable, 9, Securnum_AuthPhoneNum_Column)},
				{GpsTcpParameterId.Trip_Enable, new ParameterInfo(TripTable, 0, Trip_Enable_Column)},
				{GpsTcpParameterId.Trip_StartStopSpeed, new ParameterInfo(TripTable, 0, Trip_StartStopSpeed_Column)},
				{GpsTcpParameterId.Trip_Timeout, new ParameterInfo(TripTable, 0, Trip_Timeout_Column)},
				{GpsTcpParameterId.Trip_ContinuousCounting_Enable, new ParameterInfo(TripTable, 0, Trip_ContinuousCounting_Column)},
				{GpsTcpParameterId.Trip_Reserved1, new ParameterInfo(TripTable, 0, Trip_Reserved1_Column)},
				{GpsTcpParameterId.IO_1_Enable, new ParameterInfo(IOTable, 0, IO_Enable_Column)},
				{GpsTcpParameterId.IO_1_Priority, new ParameterInfo(IOTable, 0, IO_Priority_Column)},
				{GpsTcpParameterId.IO_1_HighLevel, new ParameterInfo(IOTable, 0, IO_HighLevel_Column)},
				{GpsTcpParameterId.IO_1_LowLevel, new ParameterInfo(IOTable, 0, IO_LowLevel_Column)},
				{GpsTcpParameterId.IO_1_SaveRecord, new ParameterInfo(IOTable, 0, IO_GenerateEvent_Column)},
				{GpsTcpParameterId.IO_1_avg_counter, new ParameterInfo(IOTable, 0, IO_AvgCounter_Column)},
				{GpsTcpParameterId.IO_2_Enable, new ParameterInfo(IOTable, 1, IO_Enable_Column)},
				{GpsTcpParameterId.IO_2_Priority, new ParameterInfo(IOTable, 1, IO_Priority_Column)},
				{GpsTcpParameterId.IO_2_HighLevel, new ParameterInfo(IOTable, 1, IO_HighLevel_Column)},
				{GpsTcpParameterId.IO_2_LowLevel, new ParameterInfo(IOTable, 1, IO_LowLevel_Column)},
				{GpsTcpParameterId.IO_2_SaveRecord, new ParameterInfo(IOTable, 1, IO_GenerateEvent_Column)},
				{GpsTcpParameterId.IO_2_avg_counter, new ParameterInfo(IOTable, 1, IO_AvgCounter_Column)},
				{GpsTcpParameterId.IO_3_Enable, new ParameterInfo(IOTable, 2, IO_Enable_Column)},
				{GpsTcpParameterId.IO_3_Priority, new ParameterInfo(IOTable, 2, IO_Priority_Column)},
				{GpsTcpParameterId.IO_3_HighLevel, new ParameterInfo(IOTable, 2, IO_HighLevel_Column)},
				{GpsTcpParameterId.IO_3_LowLevel, new ParameterInfo(IOTable, 2, IO_LowLevel_Column)},
				{GpsTcpParameterId.IO_3_SaveRecord, new ParameterInfo(IOTable, 2, IO_GenerateEvent_Column)},
				{GpsTcpParameterId.IO_3_avg_counter, new ParameterInfo(IOTable, 2, IO_AvgCounter_Column)},
				{GpsTcpParameterId.IO_4_Enable, new ParameterInfo(IOTable, 3, IO_Enable_Column)},
				{GpsTcpParameterId.IO_4_Priority, new ParameterInfo(IOTable, 3, IO_Priority_Column)},
				{GpsTcpParameterId.IO_4_HighLevel, new ParameterInfo(IOTable, 3, IO_HighLevel_Column)},
				{GpsTcpParameterId.IO_4_LowLevel, new ParameterInfo(IOTable, 3, IO_LowLevel_Column)},
				{GpsTcpParameterId.IO_4_SaveRecord, new ParameterInfo(IOTable, 3, IO_GenerateEvent_Column)},
				{GpsTcpParameterId.IO_4_avg_counter, new ParameterInfo(IOTable, 3, IO_AvgCounter_Column)},
				{GpsTcpParameterId.IO_5_Enable, new ParameterInfo(IOTable, 4, IO_Enable_Column)},
				{GpsTcpParameterId.IO_5_Priority, new ParameterInfo(IOTable, 4, IO_Priority_Column)},
				{GpsTcpParameterId.IO_5_HighLevel, new ParameterInfo(IOTable, 4, IO_HighLevel_Column)},
				{GpsTcpParameterId.IO_5_LowLevel, new ParameterInfo(IOTable, 4, IO_LowLevel_Column)},
				{GpsTcpParameterId.IO_5_SaveRecord, new ParameterInfo(IOTable, 4, IO_GenerateEvent_Column)},
				{GpsTcpParameterId.IO_5_avg_counter, new ParameterInfo(IOTable, 4, IO_AvgCounter_Column)},
				{GpsTcpParameterId.IO_6_Enable, new ParameterInfo(IOTable, 5, IO_Enable_Column)},
				{GpsTcpParameterId.IO_6_Priority, new ParameterInfo(IOTable, 5, IO_Priority_Column)},
				{GpsTcpParameterId.IO_6_HighLevel, new ParameterInfo(IOTable, 5, IO_HighLevel_Column)},
				{GpsTcpParameterId.IO_6_LowLevel, new ParameterInfo(IOTable, 5, IO_LowLevel_Column)},
				{GpsTcpParameterId.IO_6_SaveRecord, new ParameterInfo(IOTable, 5, IO_GenerateEvent_Column)},
				{GpsTcpParameterId.IO_6_avg_counter, new ParameterInfo(IOTable, 5, IO_AvgCounter_Column)},
				{GpsTcpParameterId.IO_7_Enable, new ParameterInfo(IOTable, 6, IO_Enable_Column)},
				{GpsTcpParameterId.IO_7_Priority, new ParameterInfo(IOTable, 6, IO_Priority_Column)},
				{GpsTcpParameterId.IO_7_HighLevel, new ParameterInfo(IOTable, 6, IO_HighLevel_Column)},
				{GpsTcpParameterId.IO_7_LowLevel, new ParameterInfo(IOTable, 6, IO_LowLevel_Column)},
				{GpsTcpParameterId.IO_7_SaveRecord, new ParameterInfo(IOTable, 6, IO_GenerateEvent_Column)},
				{GpsTcpParameterId.IO_7_avg_counter, new ParameterInfo(IOTable, 6, IO_AvgCounter_Column)},
				{GpsTcpParameterId.IO_8_Enable, new ParameterInfo(IOTable, 7, IO_Enable_Column)},
				{GpsTcpParameterId.IO_8_Priority, new ParameterInfo(IOTable, 7, IO_Priority_Column)},
				{GpsTcpParameterId.IO_8_HighLevel, new ParameterInfo(IOTable, 7, IO_HighLevel_Column)},
				{GpsTcpParameterId.IO_8_LowLevel, new ParameterInfo(IOTable, 7, IO_LowLevel_Column)},
				{GpsTcpParameterId.IO_8_SaveRecord, new ParameterInfo(IOTable, 7, IO_GenerateEvent_Column)},
				{GpsTcpParameterId.IO_8_avg_counter, new ParameterInfo(IOTable, 7, IO_AvgCounter_Column)},
				{GpsTcpParameterId.IO_9_Enable, new ParameterInfo(IOTable, 8, IO_Enable_Column)},
				{GpsTcpParameterId.IO_9_Priority, new ParameterInfo(IOTable, 8, IO_Priority_Column)},
				{GpsTcpParameterId.IO_9_HighLevel, new ParameterInfo(IOTable, 8, IO_HighLevel_Column)},
				{GpsTcpParameterId.IO_9_LowLevel, new ParameterInfo(IOTable, 8, IO_LowLevel_Column)},
				{GpsTcpParameterId.IO_9_SaveRecord, new ParameterInfo(IOTable, 8, IO_GenerateEvent_Column)},
				{GpsTcpParameterId.IO_9_avg_counter, new ParameterInfo(IOTable, 8, IO_AvgCounter_Column)},
				{GpsTcpParameterId.IO_10_Enable, new ParameterInfo(IOTable, 9, IO_Enable_Column)},
				{GpsTcpParameterId.IO_10_Priority, new ParameterInfo(IOTable, 9, IO_Priority_Column)},
				{GpsTcpParameterId.IO_10_HighLevel, new ParameterInfo(IOTable, 9, IO_HighLevel_Column)},
				{GpsTcpParameterId.IO_10_LowLevel, new ParameterInfo(IOTable, 9, IO_LowLevel_Column)},
				{GpsTcpParameterId.IO_10_SaveRecord, new ParameterInfo(IOTable, 9, IO_GenerateEvent_Column)},
				{GpsTcpParameterId.IO_10_avg_counter, new ParameterInfo(IOTable, 9, IO_AvgCounter_Column)},
				{GpsTcpParameterId.IO_11_Enable, new ParameterInfo(IOTable, 10, IO_Enable_Column)},
				{GpsTcpParameterId.IO_11_Priority, new ParameterInfo(IOTable, 10, IO_Priority_Column)},
				{GpsTcpParameterId.IO_11_HighLevel, new ParameterInfo(IOTable, 10, IO_HighLevel_Column)},
				{GpsTcpParameterId.IO_11_LowLevel, new ParameterInfo(IOTable, 10, IO_LowLevel_Column)},
				{GpsTcpParameterId.IO_11_SaveRecord, new ParameterInfo(IOTable, 10, IO_GenerateEvent_Column)},
				{GpsTcpParameterId.IO_11_avg_counter, new ParameterInfo(IOTable, 10, IO_AvgCounter_Column)},
				{GpsTcpParameterId.IO_12_Enable, new ParameterInfo(IOTable, 11, IO_Enable_Column)},
				{GpsTcpParameterId.IO_12_Priority, new ParameterInfo(IOTable, 11, IO_Priority_Column)},
				{GpsTcpParameterId.IO_12_HighLevel, new ParameterInfo(IOTable, 11, IO_HighLevel_Column)},
				{GpsTcpParameterId.IO_12_LowLevel, new ParameterInfo(IOTable, 11, IO_LowLevel_Column)},
				{GpsTcpParameterId.IO_12_SaveRecord, new ParameterInfo(IOTable, 11, IO_GenerateEvent_Column)},
				{GpsTcpParameterId.IO_12_avg_counter, new ParameterInfo(IOTable, 11, IO_AvgCounter_Column)},
				{GpsTcpParameterId.IO_13_Enable, new ParameterInfo(IOTable, 12, IO_Enable_Column)},
				{GpsTcpParameterId.IO_13_Priority, new ParameterInfo(IOTable, 12, IO_Priority_Column)},
				{GpsTcpParameterId.IO_13_HighLevel, new ParameterInfo(IOTable, 12, IO_HighLevel_Column)},
				{GpsTcpParameterId.IO_13_LowLevel, new ParameterInfo(IOTable, 12, IO_LowLevel_Column)},
				{GpsTcpParameterId.IO_13_SaveRecord, new ParameterInfo(IOTable, 12, IO_GenerateEvent_Column)},
				{GpsTcpParameterId.IO_13_avg_counter, new ParameterInfo(IOTable, 12, IO_AvgCounter_Column)},
				{GpsTcpParameterId.IO_14_Enable, new ParameterInfo(IOTable, 13, IO_Enable_Column)},
				{GpsTcpParameterId.IO_14_Priority, new ParameterInfo(IOTable, 13, IO_Priority_Column)},
				{GpsTcpParameterId.IO_14_HighLevel, new ParameterInfo(IOTable, 13, IO_HighLevel_Column)},
				{GpsTcpParameterId.IO_14_LowLevel, new ParameterInfo(IOTable, 13, IO_LowLevel_Column)},
				{GpsTcpParameterId.IO_14_SaveRecord, new ParameterInfo(IOTable, 13, IO_GenerateEvent_Column)},
				{GpsTcpParameterId.IO_14_avg_counter, new ParameterInfo(IOTable, 13, IO_AvgCounter_Column)},
				{GpsTcpParameterId.IO_15_Enable, new ParameterInfo(IOTable, 14, IO_Enable_Column)},
				{GpsTcpParameterId.IO_15_Priority, new ParameterInfo(IOTable, 14, IO_Priority_Column)},
				{GpsTcpParameterId.IO_15_HighLevel, new ParameterInfo(IOTable, 14, IO_HighLevel_Column)},
				{GpsTcpParameterId.IO_15_LowLevel, new ParameterInfo(IOTable, 14, IO_LowLevel_Column)},
				{GpsTcpParameterId.IO_15_SaveRecord, new ParameterInfo(IOTable, 14, IO_GenerateEvent_Column)},
				{GpsTcpParameterId.IO_15_avg_counter, new ParameterInfo(IOTable, 14, IO_AvgCounter_Column)},
				{GpsTcpParameterId.IO_16_Enable, new ParameterInfo(IOTable, 15, IO_Enable_Column)},
				{GpsTcpParameterId.IO_16_Priority, new ParameterInfo(IOTable, 15, IO_Priority_Column)},
				{GpsTcpParameterId.IO_16_HighLevel, new ParameterInfo(IOTable, 15, IO_HighLevel_Column)},
				{GpsTcpParameterId.IO_16_LowLevel, new ParameterInfo(IOTable, 15, IO_LowLevel_Column)},
				{GpsTcpParameterId.IO_16_SaveRecord, new ParameterInfo(IOTable, 15, IO_GenerateEvent_Column)},
				{GpsTcpParameterId.IO_16_avg_counter, new ParameterInfo(IOTable, 15, IO_AvgCounter_Column)},
				{GpsTcpParameterId.IO_17_Enable, new ParameterInfo(IOTable, 16, IO_Enable_Column)},
				{GpsTcpParameterId.IO_17_Priority, new ParameterInfo(IOTable, 16, IO_Priority_Column)},
				{GpsTcpParameterId.IO_17_HighLevel, new ParameterInfo(IOTable, 16, IO_HighLevel_Column)},
				{GpsTcpParameterId.IO_17_LowLevel, new ParameterInfo(IOTable, 16, IO_LowLevel_Column)},
				{GpsTcpParameterId.IO_17_SaveRecord, new ParameterInfo(IOTable, 16, IO_GenerateEvent_Column)},
				{GpsTcpParameterId.IO_17_avg_counter, new ParameterInfo(IOTable, 16, IO_AvgCounter_Column)},
				{GpsTcpParameterId.IO_18_Enable, new ParameterInfo(IOTable, 17, IO_Enable_Column)},
				{GpsTcpParameterId.IO_18_Priority, new ParameterInfo(IOTable, 17, IO_Priority_Column)},
				{GpsTcpParameterId.IO_18_HighLevel, new ParameterInfo(IOTable, 17, IO_HighLevel_Column)},
				{GpsTcpParameterId.IO_18_LowLevel, new ParameterInfo(IOTable, 17, IO_LowLevel_Column)},
				{GpsTcpParameterId.IO_18_SaveRecord, new ParameterInfo(IOTable, 17, IO_GenerateEvent_Column)},
				{GpsTcpParameterId.IO_18_avg_counter, new ParameterInfo(IOTable, 17, IO_AvgCounter_Column)},
				{GpsTcpParameterId.IO_19_Enable, new ParameterInfo(IOTable, 18, IO_Enable_Column)},
				{GpsTcpParameterId.IO_19_Priority, new ParameterInfo(IOTable, 18, IO_Priority_Column)},
				{GpsTcpParameterId.IO_19_HighLevel, new ParameterInfo(IOTable, 18, IO_HighLevel_Column)},
				{GpsTcpParameterId.IO_19_LowLevel, new ParameterInfo(IOTable, 18, IO_LowLevel_Column)},
				{GpsTcpParameterId.IO_19_SaveRecord, new ParameterInfo(IOTable, 18, IO_GenerateEvent_Column)},
				{GpsTcpParameterId.IO_19_avg_counter, new ParameterInfo(IOTable, 18, IO_AvgCounter_Column)},
				{GpsTcpParameterId.IO_20_Enable, new ParameterInfo(IOTable, 19, IO_Enable_Column)},
				{GpsTcpParameterId.IO_20_Priority, new ParameterInfo(IOTable, 19, IO_Priority_Column)},
				{GpsTcpParameterId.IO_20_HighLevel, new ParameterInfo(IOTable, 19, IO_HighLevel_Column)},
				{GpsTcpParameterId.IO_20_LowLevel, new ParameterInfo(IOTable, 19, IO_LowLevel_Column)},
				{GpsTcpParameterId.IO_20_SaveRecord, new ParameterInfo(IOTable, 19, IO_GenerateEvent_Column)},
				{GpsTcpParameterId.IO_20_avg_counter, new ParameterInfo(IOTable, 19, IO_AvgCounter_Column)},
				{GpsTcpParameterId.IO_21_Enable, new ParameterInfo(IOTable, 20, IO_Enable_Column)},
				{GpsTcpParameterId.IO_21_Priority, new ParameterInfo(IOTable, 20, IO_Priority_Column)},
				{GpsTcpParameterId.IO_21_HighLevel, new ParameterInfo(IOTable, 20, IO_HighLevel_Column)},
				{GpsTcpParameterId.IO_21_LowLevel, new ParameterInfo(IOTable, 20, IO_LowLevel_Column)},
				{GpsTcpParameterId.IO_21_SaveRecord, new ParameterInfo(IOTable, 20, IO_GenerateEvent_Column)},
				{GpsTcpParameterId.IO_21_avg_counter, new ParameterInfo(IOTable, 20, IO_AvgCounter_Column)},
				{GpsTcpParameterId.IO_22_Enable, new ParameterInfo(IOTable, 21, IO_Enable_Column)},
				{GpsTcpParameterId.IO_22_Priority, new ParameterInfo(IOTable, 21, IO_Priority_Column)},
				{GpsTcpParameterId.IO_22_HighLevel, new ParameterInfo(IOTable, 21, IO_HighLevel_Column)},
				{GpsTcpParameterId.IO_22_LowLevel, new ParameterInfo(IOTable, 21, IO_LowLevel_Column)},
				{GpsTcpParameterId.IO_22_SaveRecord, new ParameterInfo(IOTable, 21, IO_GenerateEvent_Column)},
				{GpsTcpParameterId.IO_22_avg_counter, new ParameterInfo(IOTable, 21, IO_AvgCounter_Column)},
				{GpsTcpParameterId.IO_23_Enable, new ParameterInfo(IOTable, 22, IO_Enable_Column)},
				{GpsTcpParameterId.IO_23_Priority, new ParameterInfo(IOTable, 22, IO_Priority_Column)},
				{GpsTcpParameterId.IO_23_HighLevel, new ParameterInfo(IOTable, 22, IO_HighLevel_Column)},
				{GpsTcpParameterId.IO_23_LowLevel, new ParameterInfo(IOTable, 22, IO_LowLevel_Column)},
				{GpsTcpParameterId.IO_23_SaveRecord, new ParameterInfo(IOTable, 22, IO_GenerateEvent_Column)},
				{GpsTcpParameterId.IO_23_avg_counter, new ParameterInfo(IOTable, 22, IO_AvgCounter_Column)},
				{GpsTcpParameterId.IO_24_Enable, new ParameterInfo(IOTable, 23, IO_Enable_Column)},
				{GpsTcpParameterId.IO_24_Priority, new ParameterInfo(IOTable, 23, IO_Priority_Column)},
				{GpsTcpParameterId.IO_24_HighLevel, new ParameterInfo(IOTable, 23, IO_HighLevel_Column)},
				{GpsTcpParameterId.IO_24_LowLevel, new ParameterInfo(IOTable, 23, IO_LowLevel_Column)},
				{GpsTcpParameterId.IO_24_SaveRecord, new ParameterInfo(IOTable, 23, IO_GenerateEvent_Column)},
				{GpsTcpParameterId.IO_24_avg_counter, new ParameterInfo(IOTable, 23, IO_AvgCounter_Column)},
				{GpsTcpParameterId.Modes_1_MinPeriod, new ParameterInfo(sModesTable, 0, sModes_MinPeriod_Column)},
				{GpsTcpParameterId.Modes_1_MinDist, new ParameterInfo(sModesTable, 0, sModes_MinDist_Column)},
				{GpsTcpParameterId.Modes_1_MinAngl, new ParameterInfo(sModesTable, 0, sModes_MinAngle_Column)},
				{GpsTcpParameterId.Modes_1_MinSavedRecord, new ParameterInfo(sModesTable, 0, sModes_MinSavedRecords_Column)},
				{GpsTcpParameterId.Modes_1_SendPeriod, new ParameterInfo(sModesTable, 0, sModes_SendPeriod_Column)},
				{GpsTcpParameterId.Modes_1_SendWeekTime, new ParameterInfo(sModesTable, 0, sModes_SmsWeekTime_Column)},
				{GpsTcpParameterId.Modes_2_MinPeriod, new ParameterInfo(sModesTable, 1, sModes_MinPeriod_Column)},
				{GpsTcpParameterId.Modes_2_MinDist, new ParameterInfo(sModesTable, 1, sModes_MinDist_Column)},
				{GpsTcpParameterId.Modes_2_MinAngl, new ParameterInfo(sModesTable, 1, sModes_MinAngle_Column)},
				{GpsTcpParameterId.Modes_2_MinSavedRecord, new ParameterInfo(sModesTable, 1, sModes_MinSavedRecords_Column)},
				{GpsTcpParameterId.Modes_2_SendPeriod, new ParameterInfo(sModesTable, 1, sModes_SendPeriod_Column)},
				{GpsTcpParameterId.Modes_2_SendWeekTime, new ParameterInfo(sModesTable, 1, sModes_SmsWeekTime_Column)},
				{GpsTcpParameterId.Modes_3_MinPeriod, new ParameterInfo(sModesTable, 2, sModes_MinPeriod_Column)},
				{GpsTcpParameterId.Modes_3_MinDist, new ParameterInfo(sModesTable, 2, sModes_MinDist_Column)},
				{GpsTcpParameterId.Modes_3_MinAngl, new ParameterInfo(sModesTable, 2, sModes_MinAngle_Column)},
				{GpsTcpParameterId.Modes_3_MinSavedRecord, new ParameterInfo(sModesTable, 2, sModes_MinSavedRecords_Column)},
				{GpsTcpParameterId.Modes_3_SendPeriod, new ParameterInfo(sModesTable, 2, sModes_SendPeriod_Column)},
				{GpsTcpParameterId.Modes_3_SendWeekTime, new ParameterInfo(sModesTable, 2, sModes_SmsWeekTime_Column)},
				{GpsTcpParameterId.Modes_4_MinPeriod, new ParameterInfo(sModesTable, 3, sModes_MinPeriod_Column)},
				{GpsTcpParameterId.Modes_4_MinDist, new ParameterInfo(sModesTable, 3, sModes_MinDist_Column)},
				{GpsTcpParameterId.Modes_4_MinAngl, new ParameterInfo(sModesTable, 3, sModes_MinAngle_Column)},
				{GpsTcpParameterId.Modes_4_MinSavedRecord, new ParameterInfo(sModesTable, 3, sModes_MinSavedRecords_Column)},
				{GpsTcpParameterId.Modes_4_SendPeriod, new ParameterInfo(sModesTable, 3, sModes_SendPeriod_Column)},
				{GpsTcpParameterId.Modes_4_SendWeekTime, new ParameterInfo(sModesTable, 3, sModes_SmsWeekTime_Column)},
				{GpsTcpParameterId.Modes_5_MinPeriod, new ParameterInfo(sModesTable, 4, sModes_MinPeriod_Column)},
				{GpsTcpParameterId.Modes_5_MinDist, new ParameterInfo(sModesTable, 4, sModes_MinDist_Column)},
				{GpsTcpParameterId.Modes_5_MinAngl, new ParameterInfo(sModesTable, 4, sModes_MinAngle_Column)},
				{GpsTcpParameterId.Modes_5_MinSavedRecord, new ParameterInfo(sModesTable, 4, sModes_MinSavedRecords_Column)},
				{GpsTcpParameterId.Modes_5_SendPeriod, new ParameterInfo(sModesTable, 4, sModes_SendPeriod_Column)},
				{GpsTcpParameterId.Modes_5_SendWeekTime, new ParameterInfo(sModesTable, 4, sModes_SmsWeekTime_Column)},
				{GpsTcpParameterId.Modes_6_MinPeriod, new ParameterInfo(sModesTable, 5, sModes_MinPeriod_Column)},
				{GpsTcpParameterId.Modes_6_MinDist, new ParameterInfo(sModesTable, 5, sModes_MinDist_Column)},
				{GpsTcpParameterId.Modes_6_MinAngl, new ParameterInfo(sModesTable, 5, sModes_MinAngle_Column)},
				{GpsTcpParameterId.Modes_6_MinSavedRecord, new ParameterInfo(sModesTable, 5, sModes_MinSavedRecords_Column)},
				{GpsTcpParameterId.Modes_6_SendPeriod, new ParameterInfo(sModesTable, 5, sModes_SendPeriod_Column)},
				{GpsTcpParameterId.Modes_6_SendWeekTime, new ParameterInfo(sModesTable, 5, sModes_SmsWeekTime_Column)},
				{GpsTcpParameterId.Scenarios_Out1Scenario, new ParameterInfo(ScenariosTable, 0, Scenarios_Out1Scenario_Column)},
				{GpsTcpParameterId.Scenarios_Out2Scenario, new ParameterInfo(ScenariosTable, 0, Scenarios_Out2Scenario_Column)},
				{GpsTcpParameterId.Scenarios_MaxAccelerationForce, new ParameterInfo(ScenariosTable, 0, Scenarios_MaxAccelerationForce_Column)},
				{GpsTcpParameterId.Scenarios_MaxBrakingForce, new ParameterInfo(ScenariosTable, 0, Scenarios_MaxBrakingForce_Column)},
				{GpsTcpParameterId.Scenarios_MaxCorneringAngle, new ParameterInfo(ScenariosTable, 0, Scenarios_MaxCorneringAngle_Column)},
				{GpsTcpParameterId.Scenarios_MaxAllowedSpeed, new ParameterInfo(ScenariosTable, 0, Scenarios_MaxAllowedSpeed_Column)},
				{GpsTcpParameterId.Scenarios_Reserved1, new ParameterInfo(ScenariosTable, 0, Scenarios_Reserved1_Column)},
				{GpsTcpParameterId.Scenarios_Reserved2, new ParameterInfo(ScenariosTable, 0, Scenarios_Reserved2_Column)},
				{GpsTcpParameterId.Version, new ParameterInfo(ProfileTable, 0, Profile_Version_Column)},
			
				{GpsTcpParameterId.SmsEvent_1_Eventnum, new ParameterInfo(SmsEventTable, 0, SmsEvent_Eventnum_Column)},
				{GpsTcpParameterId.SmsEvent_1_Enable, new ParameterInfo(SmsEventTable, 0, SmsEvent_Enable_Column)},
				{GpsTcpParameterId.SmsEvent_1_NumberIndex, new ParameterInfo(SmsEventTable, 0, SmsEvent_NumberIndex_Column)},
				{GpsTcpParameterId.SmsEvent_1_Text, new ParameterInfo(SmsEventTable, 0, SmsEvent_Text_Column)},
	
				{GpsTcpParameterId.SmsEvent_2_Eventnum, new ParameterInfo(SmsEventTable, 1, SmsEvent_Eventnum_Column)},
				{GpsTcpParameterId.SmsEvent_2_Enable, new ParameterInfo(SmsEventTable, 1, SmsEvent_Enable_Column)},
				{GpsTcpParameterId.SmsEvent_2_NumberIndex, new ParameterInfo(SmsEventTable, 1, SmsEvent_NumberIndex_Column)},
				{GpsTcpParameterId.SmsEvent_2_Text, new ParameterInfo(SmsEventTable, 1, SmsEvent_Text_Column)},
	
				{GpsTcpParameterId.SmsEvent_3_Eventnum, new ParameterInfo(SmsEventTable, 2, SmsEvent_Eventnum_Column)},
				{GpsTcpParameterId.SmsEvent_3_Enable, new ParameterInfo(SmsEventTable, 2, SmsEvent_Enable_Column)},
				{GpsTcpParameterId.SmsEvent_3_NumberIndex, new ParameterInfo(SmsEventTable, 2, SmsEvent_NumberIndex_Column)},
				{GpsTcpParameterId.SmsEvent_3_Text, new ParameterInfo(SmsEventTable, 2, SmsEvent_Text_Column)},
	
				{GpsTcpParameterId.SmsEvent_4_Eventnum, new ParameterInfo(SmsEventTable, 3, SmsEvent_Eventnum_Column)},
				{GpsTcpParameterId.SmsEvent_4_Enable, new ParameterInfo(SmsEventTable, 3, SmsEvent_Enable_Column)},
				{GpsTcpParameterId.SmsEvent_4_NumberIndex, new ParameterInfo(SmsEventTable, 3, SmsEvent_NumberIndex_Column)},
				{GpsTcpParameterId.SmsEvent_4_Text, new ParameterInfo(SmsEventTable, 3, SmsEvent_Text_Column)},
	
				{GpsTcpParameterId.SmsEvent_5_Eventnum, new ParameterInfo(SmsEventTable, 4, SmsEvent_Eventnum_Column)},
				{GpsTcpParameterId.SmsEvent_5_Enable, new ParameterInfo(SmsEventTable, 4, SmsEvent_Enable_Column)},
				{GpsTcpParameterId.SmsEvent_5_NumberIndex, new ParameterInfo(SmsEventTable, 4, SmsEvent_NumberIndex_Column)},
				{GpsTcpParameterId.SmsEvent_5_Text, new ParameterInfo(SmsEventTable, 4, SmsEvent_Text_Column)},

				{GpsTcpParameterId.SmsEvent_6_Eventnum, new ParameterInfo(SmsEventTable, 5, SmsEvent_Eventnum_Column)},
				{GpsTcpParameterId.SmsEvent_6_Enable, new ParameterInfo(SmsEventTable, 5, SmsEvent_Enable_Column)},
				{GpsTcpParameterId.SmsEvent_6_NumberIndex, new ParameterInfo(SmsEventTable, 5, SmsEvent_NumberIndex_Column)},
				{GpsTcpParameterId.SmsEvent_6_Text, new ParameterInfo(SmsEventTable, 5, SmsEvent_Text_Column)},
	
				{GpsTcpParameterId.SmsEvent_7_Eventnum, new ParameterInfo(SmsEventTable, 6, SmsEvent_Eventnum_Column)},
				{GpsTcpParameterId.SmsEvent_7_Enable, new ParameterInfo(SmsEventTable, 6, SmsEvent_Enable_Column)},
				{GpsTcpParameterId.SmsEvent_7_NumberIndex, new ParameterInfo(SmsEventTable, 6, SmsEvent_NumberIndex_Column)},
				{GpsTcpParameterId.SmsEvent_7_Text, new ParameterInfo(SmsEventTable, 6, SmsEvent_Text_Column)},
	
				{GpsTcpParameterId.SmsEvent_8_Eventnum, new ParameterInfo(SmsEventTable, 7, SmsEvent_Eventnum_Column)},
				{GpsTcpParameterId.SmsEvent_8_Enable, new ParameterInfo(SmsEventTable, 7, SmsEvent_Enable_Column)},
				{GpsTcpParameterId.SmsEvent_8_NumberIndex, new ParameterInfo(SmsEventTable, 7, SmsEvent_NumberIndex_Column)},
				{GpsTcpParameterId.SmsEvent_8_Text, new ParameterInfo(SmsEventTable, 7, SmsEvent_Text_Column)},
	
				{GpsTcpParameterId.SmsEvent_9_Eventnum, new ParameterInfo(SmsEventTable, 8, SmsEvent_Eventnum_Column)},
				{GpsTcpParameterId.SmsEvent_9_Enable, new ParameterInfo(SmsEventTable, 8, SmsEvent_Enable_Column)},
				{GpsTcpParameterId.SmsEvent_9_NumberIndex, new ParameterInfo(SmsEventTable, 8, SmsEvent_NumberIndex_Column)},
				{GpsTcpParameterId.SmsEvent_9_Text, new ParameterInfo(SmsEventTable, 8, SmsEvent_Text_Column)},
	
				{GpsTcpParameterId.SmsEvent_10_Eventnum, new ParameterInfo(SmsEventTable, 9, SmsEvent_Eventnum_Column)},
				{GpsTcpParameterId.SmsEvent_10_Enable, new ParameterInfo(SmsEventTable, 9, SmsEvent_Enable_Column)},
				{GpsTcpParameterId.SmsEvent_10_NumberIndex, new ParameterInfo(SmsEventTable, 9, SmsEvent_NumberIndex_Column)},
				{GpsTcpParameterId.SmsEvent_10_Text, new ParameterInfo(SmsEventTable, 9, SmsEvent_Text_Column)},
	
				{GpsTcpParameterId.SmsEvent_11_Eventnum, new ParameterInfo(SmsEventTable, 10, SmsEvent_Eventnum_Column)},
				{GpsTcpParameterId.SmsEvent_11_Enable, new ParameterInfo(SmsEventTable, 10, SmsEvent_Enable_Column)},
				{GpsTcpParameterId.SmsEvent_11_NumberIndex, new ParameterInfo(SmsEventTable, 10, SmsEvent_NumberIndex_Column)},
				{GpsTcpParameterId.SmsEvent_11_Text, new ParameterInfo(SmsEventTable, 10, SmsEvent_Text_Column)},
	
				{GpsTcpParameterId.SmsEvent_12_Eventnum, new ParameterInfo(SmsEventTable, 11, SmsEvent_Eventnum_Column)},
				{GpsTcpParameterId.SmsEvent_12_Enable, new ParameterInfo(SmsEventTable, 11, SmsEvent_Enable_Column)},
				{GpsTcpParameterId.SmsEvent_12_NumberIndex, new ParameterInfo(SmsEventTable, 11, SmsEvent_NumberIndex_Column)},
				{GpsTcpParameterId.SmsEvent_12_Text, new ParameterInfo(SmsEventTable, 11, SmsEvent_Text_Column)},

				{GpsTcpParameterId.SmsEvent_13_Eventnum, new ParameterInfo(SmsEventTable, 12, SmsEvent_Eventnum_Column)},
				{GpsTcpParameterId.SmsEvent_13_Enable, new ParameterInfo(SmsEventTable, 12, SmsEvent_Enable_Column)},
				{GpsTcpParameterId.SmsEvent_13_NumberIndex, new ParameterInfo(SmsEventTable, 12, SmsEvent_NumberIndex_Column)},
				{GpsTcpParameterId.SmsEvent_13_Text, new ParameterInfo(SmsEventTable, 12, SmsEvent_Text_Column)},
	
				{GpsTcpParameterId.SmsEvent_14_Eventnum, new ParameterInfo(SmsEventTable, 13, SmsEvent_Eventnum_Column)},
				{GpsTcpParameterId.SmsEvent_14_Enable, new ParameterInfo(SmsEventTable, 13, SmsEvent_Enable_Column)},
				{GpsTcpParameterId.SmsEvent_14_NumberIndex, new ParameterInfo(SmsEventTable, 13, SmsEvent_NumberIndex_Column)},
				{GpsTcpParameterId.SmsEvent_14_Text, new ParameterInfo(SmsEventTable, 13, SmsEvent_Text_Column)},
	
				{GpsTcpParameterId.SmsEvent_15_Eventnum, new ParameterInfo(SmsEventTable, 14, SmsEvent_Eventnum_Column)},
				{GpsTcpParameterId.SmsEvent_15_Enable, new ParameterInfo(SmsEventTable, 14, SmsEvent_Enable_Column)},
				{GpsTcpParameterId.SmsEvent_15_NumberIndex, new ParameterInfo(SmsEventTable, 14, SmsEvent_NumberIndex_Column)},
				{GpsTcpParameterId.SmsEvent_15_Text, new ParameterInfo(SmsEventTable, 14, SmsEvent_Text_Column)},
	
				{GpsTcpParameterId.SmsEvent_16_Eventnum, new ParameterInfo(SmsEventTable, 15, SmsEvent_Eventnum_Column)},
				{GpsTcpParameterId.SmsEvent_16_Enable, new ParameterInfo(SmsEventTable, 15, SmsEvent_Enable_Column)},
				{GpsTcpParameterId.SmsEvent_16_NumberIndex, new ParameterInfo(SmsEventTable, 15, SmsEvent_NumberIndex_Column)},
				{GpsTcpParameterId.SmsEvent_16_Text, new ParameterInfo(SmsEventTable, 15, SmsEvent_Text_Column)},
	
				{GpsTcpParameterId.SmsEvent_17_Eventnum, new ParameterInfo(SmsEventTable, 16, SmsEvent_Eventnum_Column)},
				{GpsTcpParameterId.SmsEvent_17_Enable, new ParameterInfo(SmsEventTable, 16, SmsEvent_Enable_Column)},
				{GpsTcpParameterId.SmsEvent_17_NumberIndex, new ParameterInfo(SmsEventTable, 16, SmsEvent_NumberIndex_Column)},
				{GpsTcpParameterId.SmsEvent_17_Text, new ParameterInfo(SmsEventTable, 16, SmsEvent_Text_Column)},
	
				{GpsTcpParameterId.SmsEvent_18_Eventnum, new ParameterInfo(SmsEventTable, 17, SmsEvent_Eventnum_Column)},
				{GpsTcpParameterId.SmsEvent_18_Enable, new ParameterInfo(SmsEventTable, 17, SmsEvent_Enable_Column)},
				{GpsTcpParameterId.SmsEvent_18_NumberIndex, new ParameterInfo(SmsEventTable, 17, SmsEvent_NumberIndex_Column)},
				{GpsTcpParameterId.SmsEvent_18_Text, new ParameterInfo(SmsEventTable, 17, SmsEvent_Text_Column)},
	
				{GpsTcpParameterId.SmsEvent_19_Eventnum, new ParameterInfo(SmsEventTable, 18, SmsEvent_Eventnum_Column)},
				{GpsTcpParameterId.SmsEvent_19_Enable, new ParameterInfo(SmsEventTable, 18, SmsEvent_Enable_Column)},
				{GpsTcpParameterId.SmsEvent_19_NumberIndex, new ParameterInfo(SmsEventTable, 18, SmsEvent_NumberIndex_Column)},
				{GpsTcpParameterId.SmsEvent_19_Text, new ParameterInfo(SmsEventTable, 18, SmsEvent_Text_Column)},
	
				{GpsTcpParameterId.SmsEvent_20_Eventnum, new ParameterInfo(SmsEventTable, 19, SmsEvent_Eventnum_Column)},
				{GpsTcpParameterId.SmsEvent_20_Enable, new ParameterInfo(SmsEventTable, 19, SmsEvent_Enable_Column)},
				{GpsTcpParameterId.SmsEvent_20_NumberIndex, new ParameterInfo(SmsEventTable, 19, SmsEvent_NumberIndex_Column)},
				{GpsTcpParameterId.SmsEvent_20_Text, new ParameterInfo(SmsEventTable, 19, SmsEvent_Text_Column)},
	
				{GpsTcpParameterId.SmsEvent_21_Eventnum, new ParameterInfo(SmsEventTable, 20, SmsEvent_Eventnum_Column)},
				{GpsTcpParameterId.SmsEvent_21_Enable, new ParameterInfo(SmsEventTable, 20, SmsEvent_Enable_Column)},
				{GpsTcpParameterId.SmsEvent_21_NumberIndex, new ParameterInfo(SmsEventTable, 20, SmsEvent_NumberIndex_Column)},
				{GpsTcpParameterId.SmsEvent_21_Text, new ParameterInfo(SmsEventTable, 20, SmsEvent_Text_Column)},
	
				{GpsTcpParameterId.SmsEvent_22_Eventnum, new ParameterInfo(SmsEventTable, 21, SmsEvent_Eventnum_Column)},
				{GpsTcpParameterId.SmsEvent_22_Enable, new ParameterInfo(SmsEventTable, 21, SmsEvent_Enable_Column)},
				{GpsTcpParameterId.SmsEvent_22_NumberIndex, new ParameterInfo(SmsEventTable, 21, SmsEvent_NumberIndex_Column)},
				{GpsTcpParameterId.SmsEvent_22_Text, new ParameterInfo(SmsEventTable, 21, SmsEvent_Text_Column)},
	
				{GpsTcpParameterId.SmsEvent_23_Eventnum, new ParameterInfo(SmsEventTable, 22, SmsEvent_Eventnum_Column)},
				{GpsTcpParameterId.SmsEvent_23_Enable, new ParameterInfo(SmsEventTable, 22, SmsEvent_Enable_Column)},
				{GpsTcpParameterId.SmsEvent_23_NumberIndex, new ParameterInfo(SmsEventTable, 22, SmsEvent_NumberIndex_Column)},
				{GpsTcpParameterId.SmsEvent_23_Text, new ParameterInfo(SmsEventTable, 22, SmsEvent_Text_Column)},

				{GpsTcpParameterId.SmsEvent_24_Eventnum, new ParameterInfo(SmsEventTable, 23, SmsEvent_Eventnum_Column)},
				{GpsTcpParameterId.SmsEvent_24_Enable, new ParameterInfo(SmsEventTable, 23, SmsEvent_Enable_Column)},
				{GpsTcpParameterId.SmsEvent_24_NumberIndex, new ParameterInfo(SmsEventTable, 23, SmsEvent_NumberIndex_Column)},
				{GpsTcpParameterId.SmsEvent_24_Text, new ParameterInfo(SmsEventTable, 23, SmsEvent_Text_Column)},

				{GpsTcpParameterId.SmsEvent_25_Eventnum, new ParameterInfo(SmsEventTable, 24, SmsEvent_Eventnum_Column)},
				{GpsTcpParameterId.SmsEvent_25_Enable, new ParameterInfo(SmsEventTable, 24, SmsEvent_Enable_Column)},
				{GpsTcpParameterId.SmsEvent_25_NumberIndex, new ParameterInfo(SmsEventTable, 24, SmsEvent_NumberIndex_Column)},
				{GpsTcpParameterId.SmsEvent_25_Text, new ParameterInfo(SmsEventTable, 24, SmsEvent_Text_Column)},
	
				{GpsTcpParameterId.SmsEvent_26_Eventnum, new ParameterInfo(SmsEventTable, 25, SmsEvent_Eventnum_Column)},
				{GpsTcpParameterId.SmsEvent_26_Enable, new ParameterInfo(SmsEventTable, 25, SmsEvent_Enable_Column)},
				{GpsTcpParameterId.SmsEvent_26_NumberIndex, new ParameterInfo(SmsEventTable, 25, SmsEvent_NumberIndex_Column)},
				{GpsTcpParameterId.SmsEvent_26_Text, new ParameterInfo(SmsEventTable, 25, SmsEvent_Text_Column)},
	
				{GpsTcpParameterId.SmsEvent_27_Eventnum, new ParameterInfo(SmsEventTable, 26, SmsEvent_Eventnum_Column)},
				{GpsTcpParameterId.SmsEvent_27_Enable, new ParameterInfo(SmsEventTable, 26, SmsEvent_Enable_Column)},
				{GpsTcpParameterId.SmsEvent_27_NumberIndex, new ParameterInfo(SmsEventTable, 26, SmsEvent_NumberIndex_Column)},
				{GpsTcpParameterId.SmsEvent_27_Text, new ParameterInfo(SmsEventTable, 26, SmsEvent_Text_Column)},
	
				{GpsTcpParameterId.SmsEvent_28_Eventnum, new ParameterInfo(SmsEventTable, 27, SmsEvent_Eventnum_Column)},
				{GpsTcpParameterId.SmsEvent_28_Enable, new ParameterInfo(SmsEventTable, 27, SmsEvent_Enable_Column)},
				{GpsTcpParameterId.SmsEvent_28_NumberIndex, new ParameterInfo(SmsEventTable, 27, SmsEvent_NumberIndex_Column)},
				{GpsTcpParameterId.SmsEvent_28_Text, new ParameterInfo(SmsEventTable, 27, SmsEvent_Text_Column)},
	
				{GpsTcpParameterId.SmsEvent_29_Eventnum, new ParameterInfo(SmsEventTable, 28, SmsEvent_Eventnum_Column)},
				{GpsTcpParameterId.SmsEvent_29_Enable, new ParameterInfo(SmsEventTable, 28, SmsEvent_Enable_Column)},
				{GpsTcpParameterId.SmsEvent_29_NumberIndex, new ParameterInfo(SmsEventTable, 28, SmsEvent_NumberIndex_Column)},
				{GpsTcpParameterId.SmsEvent_29_Text, new ParameterInfo(SmsEventTable, 28, SmsEvent_Text_Column)},
	
				{GpsTcpParameterId.SmsEvent_30_Eventnum, new ParameterInfo(SmsEventTable, 29, SmsEvent_Eventnum_Column)},
				{GpsTcpParameterId.SmsEvent_30_Enable, new ParameterInfo(SmsEventTable, 29, SmsEvent_Enable_Column)},
				{GpsTcpParameterId.SmsEvent_30_NumberIndex, new ParameterInfo(SmsEventTable, 29, SmsEvent_NumberIndex_Column)},
				{GpsTcpParameterId.SmsEvent_30_Text, new ParameterInfo(SmsEventTable, 29, SmsEvent_Text_Column)},

				{GpsTcpParameterId.SmsEvent_31_Eventnum, new ParameterInfo(SmsEventTable, 30, SmsEvent_Eventnum_Column)},
				{GpsTcpParameterId.SmsEvent_31_Enable, new ParameterInfo(SmsEventTable, 30, SmsEvent_Enable_Column)},
				{GpsTcpParameterId.SmsEvent_31_NumberIndex, new ParameterInfo(SmsEventTable, 30, SmsEvent_NumberIndex_Column)},
				{GpsTcpParameterId.SmsEvent_31_Text, new ParameterInfo(SmsEventTable, 30, SmsEvent_Text_Column)},
	
				{GpsTcpParameterId.SmsEvent_32_Eventnum, new ParameterInfo(SmsEventTable, 31, SmsEvent_Eventnum_Column)},
				{GpsTcpParameterId.SmsEvent_32_Enable, new ParameterInfo(SmsEventTable, 31, SmsEvent_Enable_Column)},
				{GpsTcpParameterId.SmsEvent_32_NumberIndex, new ParameterInfo(SmsEventTable, 31, SmsEvent_NumberIndex_Column)},
				{GpsTcpParameterId.SmsEvent_32_Text, new ParameterInfo(SmsEventTable, 31, SmsEvent_Text_Column)},
	
				{GpsTcpParameterId.SmsEvent_33_Eventnum, new ParameterInfo(SmsEventTable, 32, SmsEvent_Eventnum_Column)},
				{GpsTcpParameterId.SmsEvent_33_Enable, new ParameterInfo(SmsEventTable, 32, SmsEvent_Enable_Column)},
				{GpsTcpParameterId.SmsEvent_33_NumberIndex, new ParameterInfo(SmsEventTable, 32, SmsEvent_NumberIndex_Column)},
				{GpsTcpParameterId.SmsEvent_33_Text, new ParameterInfo(SmsEventTable, 32, SmsEvent_Text_Column)},
	
				{GpsTcpParameterId.SmsEvent_34_Eventnum, new ParameterInfo(SmsEventTable, 33, SmsEvent_Eventnum_Column)},
				{GpsTcpParameterId.SmsEvent_34_Enable, new ParameterInfo(SmsEventTable, 33, SmsEvent_Enable_Column)},
				{GpsTcpParameterId.SmsEvent_34_NumberIndex, new ParameterInfo(SmsEventTable, 33, SmsEvent_NumberIndex_Column)},
				{GpsTcpParameterId.SmsEvent_34_Text, new ParameterInfo(SmsEventTable, 33, SmsEvent_Text_Column)},
	
				{GpsTcpParameterId.SmsEvent_35_Eventnum, new ParameterInfo(SmsEventTable, 34, SmsEvent_Eventnum_Column)},
				{GpsTcpParameterId.SmsEvent_35_Enable, new ParameterInfo(SmsEventTable, 34, SmsEvent_Enable_Column)},
				{GpsTcpParameterId.SmsEvent_35_NumberIndex, new ParameterInfo(SmsEventTable, 34, SmsEvent_NumberIndex_Column)},
				{GpsTcpParameterId.SmsEvent_35_Text, new ParameterInfo(SmsEventTable, 34, SmsEvent_Text_Column)},    
	
				{GpsTcpParameterId.SmsEvent_36_Eventnum, new ParameterInfo(SmsEventTable, 35, SmsEvent_Eventnum_Column)},
				{GpsTcpParameterId.SmsEvent_36_Enable, new ParameterInfo(SmsEventTable, 35, SmsEvent_Enable_Column)},
				{GpsTcpParameterId.SmsEvent_36_NumberIndex, new ParameterInfo(SmsEventTable, 35, SmsEvent_NumberIndex_Column)},
				{GpsTcpParameterId.SmsEvent_36_Text, new ParameterInfo(SmsEventTable, 35, SmsEvent_Text_Column)},
	
				{GpsTcpParameterId.SmsEvent_37_Eventnum, new ParameterInfo(SmsEventTable, 36, SmsEvent_Eventnum_Column)},
				{GpsTcpParameterId.SmsEvent_37_Enable, new ParameterInfo(SmsEventTable, 36, SmsEvent_Enable_Column)},
				{GpsTcpParameterId.SmsEvent_37_NumberIndex, new ParameterInfo(SmsEventTable, 36, SmsEvent_NumberIndex_Column)},
				{GpsTcpParameterId.SmsEvent_37_Text, new ParameterInfo(SmsEventTable, 36, SmsEvent_Text_Column)},
	
				{GpsTcpParameterId.SmsEvent_38_Eventnum, new ParameterInfo(SmsEventTable, 37, SmsEvent_Eventnum_Column)},
				{GpsTcpParameterId.SmsEvent_38_Enable, new ParameterInfo(SmsEventTable, 37, SmsEvent_Enable_Column)},
				{GpsTcpParameterId.SmsEvent_38_NumberIndex, new ParameterInfo(SmsEventTable, 37, SmsEvent_NumberIndex_Column)},
				{GpsTcpParameterId.SmsEvent_38_Text, new ParameterInfo(SmsEventTable, 37, SmsEvent_Text_Column)},

				{GpsTcpParameterId.SmsEvent_39_Eventnum, new ParameterInfo(SmsEventTable, 38, SmsEvent_Eventnum_Column)},
				{GpsTcpParameterId.SmsEvent_39_Enable, new ParameterInfo(SmsEventTable, 38, SmsEvent_Enable_Column)},
				{GpsTcpParameterId.SmsEvent_39_NumberIndex, new ParameterInfo(SmsEventTable, 38, SmsEvent_NumberIndex_Column)},
				{GpsTcpParameterId.SmsEvent_39_Text, new ParameterInfo(SmsEventTable, 38, SmsEvent_Text_Column)},
	
				{GpsTcpParameterId.SmsEvent_40_Eventnum, new ParameterInfo(SmsEventTable, 39, SmsEvent_Eventnum_Column)},
				{GpsTcpParameterId.SmsEvent_40_Enable, new ParameterInfo(SmsEventTable, 39, SmsEvent_Enable_Column)},
				{GpsTcpParameterId.SmsEvent_40_NumberIndex, new ParameterInfo(SmsEventTable, 39, SmsEvent_NumberIndex_Column)},
				{GpsTcpParameterId.SmsEvent_40_Text, new ParameterInfo(SmsEventTable, 39, SmsEvent_Text_Column)},
			};

		/// <summary>
		/// Target cell of one parameter: Table and Column are names checked against the Profile
		/// when FillProfile runs, and RowIndex is a zero-based row that FillProfile appends on
		/// demand if the table is shorter.
		/// </summary>
		private sealed class ParameterInfo
		{
			public ParameterInfo(string table, int rowIndex, string column)
			{
				Table = table;
				RowIndex = rowIndex;
				Column = column;
			}

			public string Table;
			/// <summary>
			/// Zero-based; FillProfile calls InsertRow until Rows.Count exceeds this value, so
			/// index 4 on an empty table creates five rows.
			/// </summary>
			public int RowIndex;
			public string Column;
		}
	}
}

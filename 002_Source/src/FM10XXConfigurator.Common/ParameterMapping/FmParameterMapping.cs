/*
 * Builds the single, flat list of parameter maps that ties each field of a Profile section to a
 * numeric parameter id. Most maps are made by DataSetCell.Create and tagged with .Profile(id); the
 * event-number and SMS-event cells are tagged with .Global(id) instead. Each private table method
 * yields the maps for one section, and the TableMappings array fixes the order in which those
 * tables are joined. CreateParameterMapping runs the whole chain once through the shared Instance
 * and keeps the result for later calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jalterex.Configurator.Mapping;

namespace FM10XXConfigurator.Common.ParameterMapping
{
    /// <summary>
    /// Has a private constructor, so Instance is the only object of this class and the only holder
    /// of the cached list.
    /// </summary>
    public sealed class FmParameterMapping : ParameterMappingBase
    {
        public static readonly FmParameterMapping Instance = new FmParameterMapping();

        /// <summary>
        /// The order of this array is the order of the final list. It is not the order of the ids:
        /// the accelerometer table (290–299) comes last, even though its ids fall between the trip
        /// and I/O ranges. Adding a table here means writing its method and placing it in this
        /// array at the position it should take in the output.
        /// </summary>
        private static readonly Func<IEnumerable<IParameterMap>>[] TableMappings =
        {
            GetSystemTableMapping,
            GetRecordsTableMapping,
            GetGeofenceTableMapping,
            GetFrameTableMapping,
            GetAutoGeofencingTableMapping,

            GetGprsTableMapping,
            GetSmsTableMapping,
            GetSecureNumberTableMapping,
            GetOperatorTableMapping,

            GetTripTableMapping,
            GetInputOutputTableMapping,
            GetSendingModesTableMapping,
            GetScenariosTableMapping,

            GetEventNumberTableMapping,
            GetSmsEventTableMapping,
            GetObdTableMapping,

            GetAccelerometerTableMapping
        };

        private FmParameterMapping() { }

        private IList<IParameterMap> _mapping;

        /// <summary>
        /// Builds the list on the first call and stores it in _mapping, so every later call returns
        /// that same stored array. The tables are not read again, so changes to the table methods
        /// only take effect in a new process.
        /// </summary>
        public override IEnumerable<IParameterMap> CreateParameterMapping()
        {
            return _mapping ?? (_mapping = GetTableMapping().ToArray());
        }

        private static IEnumerable<IParameterMap> GetTableMapping()
        {
            // Each func is called once here, but every table method is an iterator, so its yields
            // run only when ToArray in CreateParameterMapping walks the Concat chain. That walk
            // goes through the tables in array order.
            return TableMappings.Aggregate(Enumerable.Empty<IParameterMap>(),
                (x, func) => x.Concat(func()));
        }

        private static IEnumerable<IParameterMap> GetSystemTableMapping()
        {
            // System settings take profile ids 0 to 9, one per field, in the order they are
            // listed.
            yield return DataSetCell.Create((Profile x) => x.System, y => y.DeepSleepEnable).Profile(0);
            yield return DataSetCell.Create((Profile x) => x.System, y => y.SleepTMO).Profile(1);
            yield return DataSetCell.Create((Profile x) => x.System, y => y.ModeSwitch).Profile(2);
            yield return DataSetCell.Create((Profile x) => x.System, y => y.IgnitionSource).Profile(3);
            yield return DataSetCell.Create((Profile x) => x.System, y => y.StaticNavigation).Profile(4);
            yield return DataSetCell.Create((Profile x) => x.System, y => y.SavingSendingWithoutSync).Profile(5);
            yield return DataSetCell.Create((Profile x) => x.System, y => y.LowVoltageLevel).Profile(6);
            yield return DataSetCell.Create((Profile x) => x.System, y => y.HighVoltageLevel).Profile(7);
            yield return DataSetCell.Create((Profile x) => x.System, y => y.LedIndication).Profile(8);
            yield return DataSetCell.Create((Profile x) => x.System, y => y.BatteryChargeMode).Profile(9);
        }

        private static IEnumerable<IParameterMap> GetRecordsTableMapping()
        {
            // Record settings take profile ids 10 to 12.
            yield return DataSetCell.Create((Profile x) => x.Record, y => y.SortMode).Profile(10);
            yield return DataSetCell.Create((Profile x) => x.Record, y => y.RefreshTimeout).Profile(11);
            yield return DataSetCell.Create((Profile x) => x.Record, y => y.ServerResponseTmo).Profile(12);
        }

        private static IEnumerable<IParameterMap> GetGeofenceTableMapping()
        {
            // Geofencing has one entry, at profile id 20.
            yield return DataSetCell.Create((Profile x) => x.Geofencing, y => y.FrameBorderSize).Profile(20);
        }

        private static IEnumerable<IParameterMap> GetFrameTableMapping()
        {
            // There are five frames, each with a block of ten ids starting at 30 + frameIndex *
            // 10. Only the first seven ids of each block are used. For example, frame 0 uses 30–36
            // and frame 4 uses 70–76.
            for (int frameIndex = 0; frameIndex < 5; ++frameIndex)
            {
                var offset = 30 + frameIndex * 10;
                // Passes the frame index as the third argument and 1 as the fourth. The
                // secure-number table swaps these positions.
                yield return DataSetCell.Create((Profile x) => x.Frame, y => y.ShapeType, frameIndex, 1).Profile(offset);
                yield return DataSetCell.Create((Profile x) => x.Frame, y => y.Priority, frameIndex, 1).Profile(offset + 1);
                yield return DataSetCell.Create((Profile x) => x.Frame, y => y.Event, frameIndex, 1).Profile(offset + 2);
                yield return DataSetCell.Create((Profile x) => x.Frame, y => y.X1, frameIndex, 1).Profile(offset + 3);
                yield return DataSetCell.Create((Profile x) => x.Frame, y => y.Y1, frameIndex, 1).Profile(offset + 4);
                yield return DataSetCell.Create((Profile x) => x.Frame, y => y.X2, frameIndex, 1).Profile(offset + 5);
                yield return DataSetCell.Create((Profile x) => x.Frame, y => y.Y2, frameIndex, 1).Profile(offset + 6);
            }
        }

        private static IEnumerable<IParameterMap> GetAutoGeofencingTableMapping()
        {
            // Auto-geofencing takes profile ids 100 to 105. The same numbers appear again as
            // Global ids in the SMS-event table, but there they are set with .Global instead of
            // .Profile.
            yield return DataSetCell.Create((Profile x) => x.AutoGeofencing, y => y.DeactivateBy).Profile(100);
            yield return DataSetCell.Create((Profile x) => x.AutoGeofencing, y => y.Active).Profile(101);
            yield return DataSetCell.Create((Profile x) => x.AutoGeofencing, y => y.ActivationTimeout).Profile(102);
            yield return DataSetCell.Create((Profile x) => x.AutoGeofencing, y => y.Priority).Profile(103);
            yield return DataSetCell.Create((Profile x) => x.AutoGeofencing, y => y.Event).Profile(104);
            yield return DataSetCell.Create((Profile x) => x.AutoGeofencing, y => y.Radius).Profile(105);
        }

        private static IEnumerable<IParameterMap> GetGprsTableMapping()
        {
            // GPRS ids run from 240 to 249, but they are not yielded in ascending order.
            // BackupServerDomain takes 241, yet it is yielded after MainProtocol (247). Its place
            // in the list follows these yields, not the id.
            yield return DataSetCell.Create((Profile x) => x.GPRS, y => y.Enable).Profile(240);
            yield return DataSetCell.Create((Profile x) => x.GPRS, y => y.Apn).Profile(242);
            yield return DataSetCell.Create((Profile x) => x.GPRS, y => y.UserName).Profile(243);
            yield return DataSetCell.Create((Profile x) => x.GPRS, y => y.Password).Profile(244);
            yield return DataSetCell.Create((Profile x) => x.GPRS, y => y.MainServerDomain).Profile(245);
            yield return DataSetCell.Create((Profile x) => x.GPRS, y => y.MainServerPort).Profile(246);
            yield return DataSetCell.Create((Profile x) => x.GPRS, y => y.MainProtocol).Profile(247);
            yield return DataSetCell.Create((Profile x) => x.GPRS, y => y.BackupServerDomain).Profile(241);
            yield return DataSetCell.Create((Profile x) => x.GPRS, y => y.BackupServerPort).Profile(248);
            yield return DataSetCell.Create((Profile x) => x.GPRS, y => y.BackupProtocol).Profile(249);
        }

        private static IEnumerable<IParameterMap> GetSmsTableMapping()
        {
            // SMS settings take profile ids 250 to 253.
            yield return DataSetCell.Create((Profile x) => x.Sms, y => y.SmsEnable).Profile(250);
            yield return DataSetCell.Create((Profile x) => x.Sms, y => y.OnIncommingCall).Profile(251);
            yield return DataSetCell.Create((Profile x) => x.Sms, y => y.SmsLogin).Profile(252);
            yield return DataSetCell.Create((Profile x) => x.Sms, y => y.SmsPassword).Profile(253);
        }

        private static IEnumerable<IParameterMap> GetSecureNumberTableMapping()
        {
            // There are ten authorized phone numbers, at ids 260 to 269. Here the index goes in
            // the fourth argument and 1 in the third, the reverse of the frame, I/O, sending-mode
            // and OBD tables.
            for (int numberIndex = 0; numberIndex < 10; ++numberIndex)
            {
                var id = 260 + numberIndex;
                yield return DataSetCell.Create((Profile x) => x.Securnum, y => y.AuthPhoneNum, 1, numberIndex).Profile(id);
            }
        }

        private static IEnumerable<IParameterMap> GetOperatorTableMapping()
        {
            // The operator list uses its own cell type, built with no arguments, and takes the
            // single profile id 271.
            yield return new OperatorListDataSetCell().Profile(271);
        }

        private static IEnumerable<IParameterMap> GetTripTableMapping()
        {
            // Trip settings take profile ids 280 to 283.
            yield return DataSetCell.Create((Profile x) => x.Trip, y => y.Enable).Profile(280);
            yield return DataSetCell.Create((Profile x) => x.Trip, y => y.StartStopSpeed).Profile(281);
            yield return DataSetCell.Create((Profile x) => x.Trip, y => y.Timeout).Profile(282);
            yield return DataSetCell.Create((Profile x) => x.Trip, y => y.OdometerMode).Profile(283);
        }

        private static IEnumerable<IParameterMap> GetInputOutputTableMapping()
        {
            // There are twenty I/O elements, each with a block of ten ids starting at 300 +
            // ioElementIndex * 10. Six ids of each block are used. For example, element 0 uses
            // 300–305 and element 19 uses 490–495.
            for (int ioElementIndex = 0; ioElementIndex < 20; ++ioElementIndex)
            {
                var offset = 300 + ioElementIndex * 10;
                yield return DataSetCell.Create((Profile x) => x.IO, y => y.Enable, ioElementIndex, 1).Profile(offset);
                yield return DataSetCell.Create((Profile x) => x.IO, y => y.Priority, ioElementIndex, 1).Profile(offset + 1);
                yield return DataSetCell.Create((Profile x) => x.IO, y => y.HighLevel, ioElementIndex, 1).Profile(offset + 2);
                yield return DataSetCell.Create((Profile x) => x.IO, y => y.LowLevel, ioElementIndex, 1).Profile(offset + 3);
                yield return DataSetCell.Create((Profile x) => x.IO, y => y.GenerateEvent, ioElementIndex, 1).Profile(offset + 4);
                yield return DataSetCell.Create((Profile x) => x.IO, y => y.AvgCounter, ioElementIndex, 1).Profile(offset + 5);
            }
        }

        private static IEnumerable<IParameterMap> GetSendingModesTableMapping()
        {
            // There are six sending modes, with blocks starting at 540 + sendingModeIndex * 10.
            // Each block uses six ids, so the last mode (index 5) uses 590–595.
            for (int sendingModeIndex = 0; sendingModeIndex < 6; ++sendingModeIndex)
            {
                var offset = 540 + sendingModeIndex * 10;
                yield return DataSetCell.Create((Profile x) => x.sModes, y => y.MinPeriod, sendingModeIndex, 1).Profile(offset);
                yield return DataSetCell.Create((Profile x) => x.sModes, y => y.MinDistance, sendingModeIndex, 1).Profile(offset + 1);
                yield return DataSetCell.Create((Profile x) => x.sModes, y => y.MinAngle, sendingModeIndex, 1).Profile(offset + 2);
                yield return DataSetCell.Create((Profile x) => x.sModes, y => y.MinSavedRecords, sendingModeIndex, 1).Profile(offset + 3);
                yield return DataSetCell.Create((Profile x) => x.sModes, y => y.SendPeriod, sendingModeIndex, 1).Profile(offset + 4);
                // The sixth field of each sending mode is built by WeekTimeDataSetCell.Create
                // instead of DataSetCell.Create. It keeps the same index arguments and the block's
                // offset + 5 id.
                yield return WeekTimeDataSetCell.Create((Profile x) => x.sModes, y => y.SmsWeekTime, sendingModeIndex, 1).Profile(offset + 5);
            }
        }

        private static IEnumerable<IParameterMap> GetScenariosTableMapping()
        {
            // Scenario ids start at 600 and then continue from 602 to 614. Id 601 is not assigned
            // by this table.
            yield return DataSetCell.Create((Profile x) => x.Scenarios, y => y.ScenarioEnable).Profile(600);
            yield return DataSetCell.Create((Profile x) => x.Scenarios, y => y.MaxAccelerationForce).Profile(602);
            yield return DataSetCell.Create((Profile x) => x.Scenarios, y => y.MaxBrakingForce).Profile(603);
            yield return DataSetCell.Create((Profile x) => x.Scenarios, y => y.MaxCorneringAngle).Profile(604);
            yield return DataSetCell.Create((Profile x) => x.Scenarios, y => y.MaxAllowedSpeed).Profile(605);
            yield return DataSetCell.Create((Profile x) => x.Scenarios, y => y.JammingDetection).Profile(606);
            yield return DataSetCell.Create((Profile x) => x.Scenarios, y => y.ExcessiveIdling).Profile(607);
            yield return DataSetCell.Create((Profile x) => x.Scenarios, y => y.TimeToStationary).Profile(608);
            yield return DataSetCell.Create((Profile x) => x.Scenarios, y => y.TimeToMovement).Profile(609);
            yield return DataSetCell.Create((Profile x) => x.Scenarios, y => y.Alarm).Profile(610);
            yield return DataSetCell.Create((Profile x) => x.Scenarios, y => y.UnplugDetection).Profile(611);
            yield return DataSetCell.Create((Profile x) => x.Scenarios, y => y.CrashDetection).Profile(612);
            yield return DataSetCell.Create((Profile x) => x.Scenarios, y => y.CrashDuration).Profile(613);
            yield return DataSetCell.Create((Profile x) => x.Scenarios, y => y.CrashThreshold).Profile(614);
        }

        private static IEnumerable<IParameterMap> GetEventNumberTableMapping()
        {
            // A single event-number cell is registered under Global id 150, which falls in the gap
            // left by the SMS-event table.
            yield return new EventNumberDataSetCell().Global(150);
        }

        private static IEnumerable<IParameterMap> GetSmsEventTableMapping()
        {
            // There are 54 SMS events, and their Global ids are worked out from the index. Indices
            // 0–49 use offset 100, giving ids 100–149. Indices 50–53 use offset 110, giving ids
            // 160–163. For example, index 50 gives 110 + 50 = 160, which skips 150–159.
            for (int smsEventIndex = 0; smsEventIndex < 54; ++smsEventIndex)
            {
                var offset = smsEventIndex < 50 ? 100 : 110;
                // The index is passed both to the EventDataSetCell constructor and into the id, so
                // the two stay paired. Changing the loop bound or the offsets changes which ids
                // the events receive.
                yield return new EventDataSetCell(smsEventIndex).Global(offset + smsEventIndex);
            }
        }

        private static IEnumerable<IParameterMap> GetObdTableMapping()
        {
            // The OBD enable flag sits alone at profile id 1100, apart from the per-entry blocks
            // below.
            yield return DataSetCell.Create((Profile x) => x.Obd, y => y.Enable).Profile(1100);

            for (int obdIndex = 0; obdIndex < 20; ++obdIndex)
            {
                // There are twenty OBD entries with ten-id blocks starting at 1150 + obdIndex *
                // 10. Five ids of each block are used, so entry 19 uses 1340–1344.
                var offset = 1150 + obdIndex * 10;
                yield return DataSetCell.Create((Profile x) => x.ObdList, y => y.Pid, obdIndex, 1).Profile(offset);
                yield return DataSetCell.Create((Profile x) => x.ObdList, y => y.Priority, obdIndex, 1).Profile(offset + 1);
                yield return DataSetCell.Create((Profile x) => x.ObdList, y => y.HighLevel, obdIndex, 1).Profile(offset + 2);
                yield return DataSetCell.Create((Profile x) => x.ObdList, y => y.LowLevel, obdIndex, 1).Profile(offset + 3);
                yield return DataSetCell.Create((Profile x) => x.ObdList, y => y.Operand, obdIndex, 1).Profile(offset + 4);
            }
        }

        private static IEnumerable<IParameterMap> GetAccelerometerTableMapping()
        {
            // Accelerometer settings take profile ids 290 to 299. This table is yielded after
            // every other table because it is last in TableMappings.
            yield return DataSetCell.Create((Profile x) => x.Axl, y => y.AccelerationMeasurementRange).Profile(290);
            yield return DataSetCell.Create((Profile x) => x.Axl, y => y.TowingDetectionPrio).Profile(291);
            yield return DataSetCell.Create((Profile x) => x.Axl, y => y.TowingActivateTmo).Profile(292);
            yield return DataSetCell.Create((Profile x) => x.Axl, y => y.MovementFilterStart).Profile(293);
            yield return DataSetCell.Create((Profile x) => x.Axl, y => y.MovementFilterStop).Profile(294);
            yield return DataSetCell.Create((Profile x) => x.Axl, y => y.TowingEvtTmo).Profile(295);
            yield return DataSetCell.Create((Profile x) => x.Axl, y => y.TowingDuration).Profile(296);
            yield return DataSetCell.Create((Profile x) => x.Axl, y => y.TowingThreshold).Profile(297);
            yield return DataSetCell.Create((Profile x) => x.Axl, y => y.TowingAngle).Profile(298);
            yield return DataSetCell.Create((Profile x) => x.Axl, y => y.TowingCallNr).Profile(299);
        }
    }
}

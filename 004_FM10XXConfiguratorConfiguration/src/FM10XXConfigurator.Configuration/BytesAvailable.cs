/*
 * Computes how many bytes remain for a record in the active profile: a fixed total of 128, minus a
 * 44-byte prefix, minus the sizes taken by enabled IO elements, scenario, trip and geofence
 * records, and OBD data. One shared instance holds the profile that
 * ConfigControlManager.SetProfile assigns, while the hardware revision is a static property set
 * separately. Calculate returns 0 until a profile is assigned.
 */
using System.Data;
using FM10XXConfigurator.Common;
using FM10XXConfigurator.Common.IOS;

namespace FM10XXConfigurator.Configuration
{
	public class BytesAvailable
	{
		private static readonly object SyncRoot = new object();
        private static volatile BytesAvailable _instance;

        private const int MaxSizeIoElements = 128;
        private const int PrefixSizeIoElements = 44;

        public static HardwareRevision HardwareRevision { get; set; }

        /// <summary>
        /// Lazily created singleton using double-checked locking; the field is volatile so a thread
        /// outside the lock never sees a half-built instance.
        /// </summary>
        public static BytesAvailable Instance
        {
            get
            {
                if (_instance == null)
                {
                    lock (SyncRoot)
                    {
                        if (_instance == null)
                            _instance = new BytesAvailable();
                    }
                }
                return _instance;
            }
        }

        public Profile CurrentProfile { get; set; }

        /// <summary>
        /// Example: one Always element of size 4 (5 bytes), one other non-NotUsed element (1 byte),
        /// scenario mode 3 (5 + 2 = 7), trip enabled (2) and geofencing off gives 128 - 44 - 6 - 9
        /// - 0 = 69. The result can go negative.
        /// </summary>
        public int Calculate()
        {
            if (CurrentProfile == null)
                return 0;
            int ioElementsSize = CountIoElementsSize();
            int eventualRecords = CountEventualRecords();
            int obdSize = CountObdSize();

			return MaxSizeIoElements - PrefixSizeIoElements - ioElementsSize - eventualRecords - obdSize;
        }

        /// <summary>
        /// Each element must have a matching row in the profile's IO table; otherwise indexing [0]
        /// throws.
        /// </summary>
        private int CountIoElementsSize()
        {
            int result = 0;
            foreach (IoElement element in IoElement.Collection)
            {
                DataRow currentRow = CurrentProfile.IO.Select("IOId=" + element.Id)[0];
                IoStatus status = (IoStatus)System.Enum.ToObject(typeof(IoStatus), currentRow["Enable"]);
                switch(status)
                {
                    case IoStatus.Always:
                        // Always-sent elements take their full record size, for example size 2
                        // counts 3 bytes.
                        result += GetRecordSize(element.Size);
                        break;
					case IoStatus.NotUsed:
						break;
                    default:
                        // Any other status besides NotUsed costs one byte.
                        result++;
                        break;
                }
            }
            return result;
        }

        private int CountObdSize()
        {
            if (CurrentProfile == null || HardwareRevision == null)
                return 0;
            if (!HardwareRevision.OBD)
                return 0;
            int result = 0;
            return result;
        }

        private int CountEventualRecords()
        {
            int scenarioSize;

			// Reads only the first row of the Scenarios, Trip and AutoGeofencing tables, so each
			// must hold at least one row.
			int scenarioEnable = CurrentProfile.Scenarios[0].ScenarioEnable;
            switch(scenarioEnable)
            {
                case 1:
                    scenarioSize = GetRecordSize(4);
                    break;
                case 2:
                    scenarioSize = GetRecordSize(1);
                    break;
                case 3:
                    scenarioSize = GetRecordSize(4) + GetRecordSize(1);
                    break;
                default:
                    scenarioSize = 0;
                    break;
            }
			
            int tripResult = CurrentProfile.Trip[0].Enable > 0 ? GetRecordSize(1) : 0;
			int geoResult = CurrentProfile.AutoGeofencing[0].Active > 0 ? GetRecordSize(1) : 0;

            return scenarioSize + tripResult + geoResult;
        }

        /// <summary>
        /// Adds one byte to any positive size, so 4 becomes 5 and 1 becomes 2; zero or negative
        /// sizes count as nothing.
        /// </summary>
        private int GetRecordSize(int size)
        {
            if (size <= 0)
            {
                return 0;
            }
            return size + 1;
        }
	}
}

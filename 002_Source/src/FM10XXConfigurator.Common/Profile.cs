/*
 * Defines the typed tables of the Profile DataSet, each built on ProfileDataTableBase: a table's
 * InitClass lists its columns and primary key through AddColumns, and its row class reads and
 * writes those columns by name with exact casts. Tables keyed on ProfileId alone hold at most one
 * row per profile; Frame, IO, Securnum, OperatorsList, sModes, Eventnum, SmsEvent and ObdList add
 * an item id to the key and hold lists. New rows start with every column DBNull, auto-numbered ids
 * aside; key columns refuse DBNull once the row is added, and any getter throws on DBNull, so rows
 * must be filled before use.
 */
using System;
using System.Data;
using System.Linq;

namespace FM10XXConfigurator.Common
{
    /// <summary>
    /// The rest of the typed Profile DataSet: its tables, rows and the members the configurator adds to it.
    /// The columns of each table follow the field order of the device's profile packets, since a profile is
    /// written to the device as every non-key column in column order.
    /// </summary>
    public partial class Profile
    {
        /// <summary>
        /// Backing fields behind the table properties below; each property hands out its field as
        /// it is.
        /// </summary>
        private ProfileDataTable tableProfile;
        private SystemDataTable tableSystem;
        private GeofencingDataTable tableGeofencing;
        private FrameDataTable tableFrame;
        private GPRSDataTable tableGPRS;
        private SmsDataTable tableSms;
        private IODataTable tableIO;
        private RecordDataTable tableRecord;
        private ScenariosDataTable tableScenarios;
        private TripDataTable tableTrip;
        private SecurnumDataTable tableSecurnum;
        private AutoGeofencingDataTable tableAutoGeofencing;
        private OperatorsListDataTable tableOperatorsList;
        private sModesDataTable tablesModes;
        private EventnumDataTable tableEventnum;
        private SmsEventDataTable tableSmsEvent;
        private AxlDataTable tableAxl;
        private ObdDataTable tableObd;
        private ObdListDataTable tableObdList;
        private OdometerDataTable tableOdometer;
        private DataRelation relationFK_Profile_System;
        private DataRelation relationFK_Profile_Geofence;
        private DataRelation relationFK_Profile_Gprs;
        private DataRelation relationFK_Profile_Sms;
        private DataRelation relationFK_Profile_IO;
        private DataRelation relationFK_Profile_Records;
        private DataRelation relationFK_Profile_Scenarios;
        private DataRelation relationFK_Profile_Trip;
        private DataRelation relationFK_Profile_Securnum;
        private DataRelation relationFK_Profile_OperatorsList;
        private DataRelation relationFK_Profile_sModes;
        private DataRelation relationFK_Profile_Evennum;
        private DataRelation relationFK_Profile_SmsEvent;
        private DataRelation relationFK_Profile_Axl;
        private DataRelation relationFK_Profile_Obd;
        private DataRelation relationFK_Profile_ObdList;
        private DataRelation relationFK_Profile_Odometer;
        private DataRelation relationProfile_AutoGeofence;
        /// <summary>
        /// A plain DataTable rather than one of the typed tables: it has no key, no row class and
        /// only the int column the constructor adds, so its rows go through the untyped DataRow
        /// API.
        /// </summary>
        private readonly DataTable tableSMSEventCurNum = new DataTable("SMSEventCurNum");

        public Profile()
        {
            // This InitClass is the DataSet's own; each table's InitClass is the one run by
            // ProfileDataTableBase's name constructor.
            BeginInit();
            InitClass();
            // Gives SMSEventCurNum its single column; the table itself comes from the field
            // initializer, which runs before this constructor body.
            tableSMSEventCurNum.Columns.Add("CurRowIndex", typeof(int));
            EndInit();
        }

        /// <summary>
        /// Named _Profile because C# forbids a member named like its enclosing type Profile.
        /// </summary>
        public ProfileDataTable _Profile => tableProfile;
        /// <summary>
        /// Inside Profile and its nested classes the simple name System means this property, so a
        /// fully qualified System.X type name there fails to compile; use global::System.X or the
        /// using directive.
        /// </summary>
        public SystemDataTable System => tableSystem;
        public GeofencingDataTable Geofencing => tableGeofencing;
        public FrameDataTable Frame => tableFrame;
        public GPRSDataTable GPRS => tableGPRS;
        public SmsDataTable Sms => tableSms;
        public IODataTable IO => tableIO;
        public RecordDataTable Record => tableRecord;
        public ScenariosDataTable Scenarios => tableScenarios;
        public TripDataTable Trip => tableTrip;
        public SecurnumDataTable Securnum => tableSecurnum;
        public AutoGeofencingDataTable AutoGeofencing => tableAutoGeofencing;
        public OperatorsListDataTable OperatorsList => tableOperatorsList;
        /// <summary>
        /// The lower-case s of sModes is kept in the property, the table type and the row type
        /// alike.
        /// </summary>
        public sModesDataTable sModes => tablesModes;
        public EventnumDataTable Eventnum => tableEventnum;
        public SmsEventDataTable SmsEvent => tableSmsEvent;
        public AxlDataTable Axl => tableAxl;
        public ObdDataTable Obd => tableObd;
        public ObdListDataTable ObdList => tableObdList;
        public OdometerDataTable Odometer => tableOdometer;

        /// <summary>
        /// Index of the SMS event row that the next SMS event write request sends.
        /// </summary>
        public DataTable SMSEventCurNum => tableSMSEventCurNum;

        /// <summary>
        /// Gets whether any table holds data.
        /// </summary>
        public bool HasData => Tables.Cast<DataTable>().Any(table => table.Rows.Count > 0);

        /// <summary>
        /// Gets the id of the profile that the rows belong to.
        /// </summary>
        public short CurrentProfileId => tableProfile.Count > 0 ? tableProfile[0].ProfileId : (short)1;

        /// <summary>
        /// Gets the id of the next I/O element row.
        /// </summary>
        public short NewIOId => (short)tableIO.Count;

        /// <summary>
        /// Base of the Profile tables.
        /// </summary>
        public abstract class ProfileDataTableBase<TRow> : TypedTableBase<TRow> where TRow : DataRow
        {
            /// <summary>
            /// Builds a new, empty table: the name is set first, then the derived InitClass adds
            /// columns and key inside BeginInit/EndInit. InitClass runs from this base constructor,
            /// before the derived constructor body, so it must not rely on fields of the derived
            /// class.
            /// </summary>
            protected ProfileDataTableBase(string tableName)
            {
                TableName = tableName;
                BeginInit();
                InitClass();
                EndInit();
            }

            /// <summary>
            /// Takes over the naming and capacity settings of an existing table. It adds no columns
            /// and runs no InitClass, so typed column properties find nothing, and table.DataSet
            /// must be set, since its settings are read for the comparisons.
            /// </summary>
            protected ProfileDataTableBase(DataTable table)
            {
                TableName = table.TableName;
                // Only values that differ from the DataSet's are copied; the others stay unset, so
                // the new table keeps following its DataSet for them.
                if (table.CaseSensitive != table.DataSet.CaseSensitive)
                {
                    CaseSensitive = table.CaseSensitive;
                }
                // Locales are compared by culture name rather than by reference.
                if (table.Locale.ToString() != table.DataSet.Locale.ToString())
                {
                    Locale = table.Locale;
                }
                if (table.Namespace != table.DataSet.Namespace)
                {
                    Namespace = table.Namespace;
                }
                // Prefix and MinimumCapacity are copied whatever their value.
                Prefix = table.Prefix;
                MinimumCapacity = table.MinimumCapacity;
            }

            /// <summary>
            /// Counts every entry in Rows, including rows deleted but not yet accepted.
            /// </summary>
            public int Count => Rows.Count;

            /// <summary>
            /// The cast holds because NewRowFromBuilder makes every row of the table a TRow; an
            /// index outside 0..Count-1 throws.
            /// </summary>
            public TRow this[int index] => (TRow)Rows[index];

            /// <summary>
            /// Looked up by name; every table here declares ProfileId, so this is never null on a
            /// table built by the name constructor.
            /// </summary>
            public DataColumn ProfileIdColumn => Columns["ProfileId"];

            internal void InitVars()
            {
            }

            /// <summary>
            /// Run once, by the name constructor; the copy constructor skips it.
            /// </summary>
            protected abstract void InitClass();

            /// <summary>
            /// Adds the columns in the order given, then one unique constraint over the primaryKey
            /// names, flagged as primary key: that sets the table's PrimaryKey, makes those columns
            /// refuse DBNull and lets Rows.Find look rows up by them. Each name in primaryKey must
            /// be one of the columns of the same call. Frame, for one, passes FrameId then
            /// ProfileId, so its key order differs from its column order, where ProfileId comes
            /// first.
            /// </summary>
            protected void AddColumns(string[] primaryKey, params (string Name, Type Type)[] columns)
            {
                foreach (var column in columns)
                {
                    // Columns.Add appends, so this order is also the order of a row's ItemArray.
                    Columns.Add(column.Name, column.Type);
                }
                // Constraint1 is reused by every table, which is allowed because each table has
                // its own constraint collection.
                Constraints.Add(new UniqueConstraint("Constraint1", primaryKey.Select(x => Columns[x]).ToArray(), true));
            }

            /// <summary>
            /// Tells DataTable which class its rows are; it must agree with NewRowFromBuilder.
            /// </summary>
            protected override Type GetRowType() => typeof(TRow);

            /// <summary>
            /// Makes a blank table of the runtime type through its public parameterless
            /// constructor, as DataTable.Clone and Copy need; every table class here has one.
            /// </summary>
            protected override DataTable CreateInstance() => (DataTable)Activator.CreateInstance(GetType());
        }

        public partial class ProfileDataTable : ProfileDataTableBase<ProfileRow>
        {
            public ProfileDataTable() : base("Profile")
            {
            }

            /// <summary>
            /// Internal, so only this assembly can build a table from an existing one; like every
            /// copy constructor here, it leaves the table without columns.
            /// </summary>
            internal ProfileDataTable(DataTable table) : base(table)
            {
            }

            /// <summary>
            /// Found by name; null only on a table made by the copy constructor.
            /// </summary>
            public DataColumn VersionColumn => Columns["Version"];

            /// <summary>
            /// Returns a detached row whose columns are all DBNull; it joins the table only when
            /// added.
            /// </summary>
            public ProfileRow NewProfileRow() => (ProfileRow)NewRow();

            /// <summary>
            /// Adding checks the ProfileId key at once, so a second row with the same ProfileId
            /// throws here.
            /// </summary>
            public void AddProfileRow(ProfileRow row) => Rows.Add(row);

            /// <summary>
            /// Fills both columns and adds the row in one step, returning the attached row.
            /// </summary>
            public ProfileRow AddProfileRow(short ProfileId, string Version)
            {
                var row = NewProfileRow();
                // ProfileId has to be set before the row is added: as the key column it refuses
                // DBNull.
                row.ProfileId = ProfileId;
                row.Version = Version;
                Rows.Add(row);
                return row;
            }

            /// <summary>
            /// One row per ProfileId; the DataSet's CurrentProfileId takes the ProfileId of this
            /// table's first row, or 1 while the table is empty.
            /// </summary>
            protected override void InitClass()
            {
                AddColumns(new[] { "ProfileId" },
                    ("ProfileId", typeof(short)),
                    ("Version", typeof(string)));
            }

            /// <summary>
            /// DataTable calls this for every new row, so NewRow and Rows.Add only ever see
            /// ProfileRow instances here.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new ProfileRow(builder);
        }

        public partial class ProfileRow : DataRow
        {
            /// <summary>
            /// Internal: outside this assembly a ProfileRow comes only from NewProfileRow.
            /// </summary>
            internal ProfileRow(DataRowBuilder builder) : base(builder)
            {
            }

            public short ProfileId
            {
                // An exact unboxing cast: on a new row whose ProfileId was never set the value is
                // DBNull and this throws InvalidCastException.
                get { return (short)this["ProfileId"]; }
                // The setter boxes the value into the column and DataTable raises its change
                // events; on an attached row the key check runs here too, so a ProfileId already
                // used by another row throws.
                set { this["ProfileId"] = value; }
            }

            public string Version
            {
                // The cast to string also throws while the column holds DBNull, not only the
                // value-type casts.
                get { return (string)this["Version"]; }
                set { this["Version"] = value; }
            }
        }

        public partial class SystemDataTable : ProfileDataTableBase<SystemRow>
        {
            public SystemDataTable() : base("System")
            {
            }

            internal SystemDataTable(DataTable table) : base(table)
            {
            }

            /// <summary>
            /// Returns a detached row whose every column is DBNull; the ProfileId key is checked
            /// only when AddSystemRow adds it.
            /// </summary>
            public SystemRow NewSystemRow() => (SystemRow)NewRow();

            public void AddSystemRow(SystemRow row) => Rows.Add(row);

            protected override void InitClass()
            {
                // Thirteen columns with ProfileId as the only key, so one System row per profile;
                // the two reserved fields are text, as in GPRS, unlike the numeric reserved fields
                // of Record, Trip, AutoGeofencing and Obd.
                AddColumns(new[] { "ProfileId" },
                    ("ProfileId", typeof(short)),
                    ("DeepSleepEnable", typeof(byte)),
                    ("SleepTMO", typeof(uint)),
                    ("ModeSwitch", typeof(byte)),
                    ("IgnitionSource", typeof(byte)),
                    ("StaticNavigation", typeof(byte)),
                    ("SavingSendingWithoutSync", typeof(byte)),
                    ("HighVoltageLevel", typeof(uint)),
                    ("LowVoltageLevel", typeof(uint)),
                    ("LedIndication", typeof(byte)),
                    ("BatteryChargeMode", typeof(byte)),
                    ("Reserved1", typeof(string)),
                    ("Reserved2", typeof(string)));
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new SystemRow(builder);
        }

        public partial class SystemRow : DataRow
        {
            internal SystemRow(DataRowBuilder builder) : base(builder)
            {
            }

            public short ProfileId
            {
                get { return (short)this["ProfileId"]; }
                set { this["ProfileId"] = value; }
            }

            public byte DeepSleepEnable
            {
                // DeepSleepEnable, like the other byte columns, accepts 0..255; nothing in this
                // class narrows it further.
                get { return (byte)this["DeepSleepEnable"]; }
                set { this["DeepSleepEnable"] = value; }
            }

            public uint SleepTMO
            {
                // SleepTMO, HighVoltageLevel and LowVoltageLevel are uint and the remaining value
                // columns byte or text; each getter's cast must match its column type exactly,
                // since a boxed uint will not unbox as int, so a type changed in InitClass must
                // change here too.
                get { return (uint)this["SleepTMO"]; }
                set { this["SleepTMO"] = value; }
            }

            public byte ModeSwitch
            {
                get { return (byte)this["ModeSwitch"]; }
                set { this["ModeSwitch"] = value; }
            }

            public byte IgnitionSource
            {
                get { return (byte)this["IgnitionSource"]; }
                set { this["IgnitionSource"] = value; }
            }

            public byte StaticNavigation
            {
                get { return (byte)this["StaticNavigation"]; }
                set { this["StaticNavigation"] = value; }
            }

            public byte SavingSendingWithoutSync
            {
                get { return (byte)this["SavingSendingWithoutSync"]; }
                set { this["SavingSendingWithoutSync"] = value; }
            }

            public uint HighVoltageLevel
            {
                get { return (uint)this["HighVoltageLevel"]; }
                set { this["HighVoltageLevel"] = value; }
            }

            public uint LowVoltageLevel
            {
                get { return (uint)this["LowVoltageLevel"]; }
                set { this["LowVoltageLevel"] = value; }
            }

            public byte LedIndication
            {
                get { return (byte)this["LedIndication"]; }
                set { this["LedIndication"] = value; }
            }

            public byte BatteryChargeMode
            {
                get { return (byte)this["BatteryChargeMode"]; }
                set { this["BatteryChargeMode"] = value; }
            }

            public string Reserved1
            {
                // Like every non-key column, a reserved text column holds DBNull until assigned,
                // and this getter throws while it does.
                get { return (string)this["Reserved1"]; }
                set { this["Reserved1"] = value; }
            }

            public string Reserved2
            {
                get { return (string)this["Reserved2"]; }
                set { this["Reserved2"] = value; }
            }
        }

        public partial class GeofencingDataTable : ProfileDataTableBase<GeofencingRow>
        {
            public GeofencingDataTable() : base("Geofencing")
            {
            }

            internal GeofencingDataTable(DataTable table) : base(table)
            {
            }

            public GeofencingRow NewGeofencingRow() => (GeofencingRow)NewRow();

            public void AddGeofencingRow(GeofencingRow row) => Rows.Add(row);

            protected override void InitClass()
            {
                // A single FrameBorderSize per profile; the frames themselves are rows of Frame,
                // keyed by their own FrameId.
                AddColumns(new[] { "ProfileId" },
                    ("ProfileId", typeof(short)),
                    ("FrameBorderSize", typeof(uint)));
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new GeofencingRow(builder);
        }

        public partial class GeofencingRow : DataRow
        {
            internal GeofencingRow(DataRowBuilder builder) : base(builder)
            {
            }

            public short ProfileId
            {
                get { return (short)this["ProfileId"]; }
                set { this["ProfileId"] = value; }
            }

            public uint FrameBorderSize
            {
                // FrameBorderSize is uint, 0 to 4,294,967,295, so negative sizes cannot be stored.
                get { return (uint)this["FrameBorderSize"]; }
                set { this["FrameBorderSize"] = value; }
            }
        }

        public partial class FrameDataTable : ProfileDataTableBase<FrameRow>
        {
            public FrameDataTable() : base("Frame")
            {
            }

            internal FrameDataTable(DataTable table) : base(table)
            {
            }

            /// <summary>
            /// Column of the per-profile frame number; it leads the key, so Rows.Find takes the
            /// FrameId value first.
            /// </summary>
            public DataColumn FrameIdColumn => Columns["FrameId"];

            public FrameRow NewFrameRow() => (FrameRow)NewRow();

            /// <summary>
            /// Rows.Add checks the FrameId and ProfileId pair here; a pair already present throws.
            /// </summary>
            public void AddFrameRow(FrameRow row) => Rows.Add(row);

            protected override void InitClass()
            {
                // One FrameId may recur once per profile; Rows.Find(new object[] { frameId,
                // profileId }) follows this key order. FrameId is ushort, the same type as the ids
                // in ShapesRemovedEventArgs.
                AddColumns(new[] { "FrameId", "ProfileId" },
                    ("ProfileId", typeof(short)),
                    ("FrameId", typeof(ushort)),
                    ("ShapeType", typeof(byte)),
                    ("Priority", typeof(byte)),
                    ("Event", typeof(byte)),
                    ("X1", typeof(double)),
                    ("Y1", typeof(double)),
                    ("X2", typeof(double)),
                    ("Y2", typeof(double)));
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new FrameRow(builder);
        }

        public partial class FrameRow : DataRow
        {
            internal FrameRow(DataRowBuilder builder) : base(builder)
            {
            }

            public short ProfileId
            {
                get { return (short)this["ProfileId"]; }
                set { this["ProfileId"] = value; }
            }

            public ushort FrameId
            {
                // Changing FrameId on a row already in the table re-checks the key at once and
                // throws if that profile already has the new FrameId.
                get { return (ushort)this["FrameId"]; }
                set { this["FrameId"] = value; }
            }

            public byte ShapeType
            {
                // Stored as a raw byte; this class does not interpret the value.
                get { return (byte)this["ShapeType"]; }
                set { this["ShapeType"] = value; }
            }

            public byte Priority
            {
                get { return (byte)this["Priority"]; }
                set { this["Priority"] = value; }
            }

            public byte Event
            {
                get { return (byte)this["Event"]; }
                set { this["Event"] = value; }
            }

            public double X1
            {
                // X1, Y1, X2 and Y2 are doubles holding two points; no order between them is
                // enforced here.
                get { return (double)this["X1"]; }
                set { this["X1"] = value; }
            }

            public double Y1
            {
                get { return (double)this["Y1"]; }
                set { this["Y1"] = value; }
            }

            public double X2
            {
                get { return (double)this["X2"]; }
                set { this["X2"] = value; }
            }

            public double Y2
            {
                get { return (double)this["Y2"]; }
                set { this["Y2"] = value; }
            }
        }

        public partial class GPRSDataTable : ProfileDataTableBase<GPRSRow>
        {
            public GPRSDataTable() : base("GPRS")
            {
            }

            internal GPRSDataTable(DataTable table) : base(table)
            {
            }

            /// <summary>
            /// Like the other settings tables, the GPRS row is detached until AddGPRSRow, and
            /// getters on its unset strings throw.
            /// </summary>
            public GPRSRow NewGPRSRow() => (GPRSRow)NewRow();

            public void AddGPRSRow(GPRSRow row) => Rows.Add(row);

            protected override void InitClass()
            {
                // Thirteen columns, one row per profile; the two server ports are ushort, matching
                // the 0..65535 range of a port number, while the enable and protocol fields are
                // bytes.
                AddColumns(new[] { "ProfileId" },
                    ("ProfileId", typeof(short)),
                    ("Enable", typeof(byte)),
                    ("Apn", typeof(string)),
                    ("UserName", typeof(string)),
                    ("Password", typeof(string)),
                    ("MainServerDomain", typeof(string)),
                    ("MainServerPort", typeof(ushort)),
                    ("MainProtocol", typeof(byte)),
                    ("BackupServerDomain", typeof(string)),
                    ("BackupServerPort", typeof(ushort)),
                    ("BackupProtocol", typeof(byte)),
                    ("Reserved1", typeof(string)),
                    ("Reserved2", typeof(string)));
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new GPRSRow(builder);
        }

        public partial class GPRSRow : DataRow
        {
            internal GPRSRow(DataRowBuilder builder) : base(builder)
            {
            }

            public short ProfileId
            {
                get { return (short)this["ProfileId"]; }
                set { this["ProfileId"] = value; }
            }

            public byte Enable
            {
                get { return (byte)this["Enable"]; }
                set { this["Enable"] = value; }
            }

            public string Apn
            {
                get { return (string)this["Apn"]; }
                set { this["Apn"] = value; }
            }

            public string UserName
            {
                get { return (string)this["UserName"]; }
                set { this["UserName"] = value; }
            }

            public string Password
            {
                get { return (string)this["Password"]; }
                set { this["Password"] = value; }
            }

            public string MainServerDomain
            {
                get { return (string)this["MainServerDomain"]; }
                set { this["MainServerDomain"] = value; }
            }

            public ushort MainServerPort
            {
                // Read back exactly as ushort; the typed setter already bounds the port to
                // 0..65535.
                get { return (ushort)this["MainServerPort"]; }
                set { this["MainServerPort"] = value; }
            }

            public byte MainProtocol
            {
                get { return (byte)this["MainProtocol"]; }
                set { this["MainProtocol"] = value; }
            }

            public string BackupServerDomain
            {
                // The backup server fields follow the main server's layout and order: domain,
                // port, protocol.
                get { return (string)this["BackupServerDomain"]; }
                set { this["BackupServerDomain"] = value; }
            }

            public ushort BackupServerPort
            {
                get { return (ushort)this["BackupServerPort"]; }
                set { this["BackupServerPort"] = value; }
            }

            public byte BackupProtocol
            {
                get { return (byte)this["BackupProtocol"]; }
                set { this["BackupProtocol"] = value; }
            }

            public string Reserved1
            {
                get { return (string)this["Reserved1"]; }
                set { this["Reserved1"] = value; }
            }

            public string Reserved2
            {
                get { return (string)this["Reserved2"]; }
                set { this["Reserved2"] = value; }
            }
        }

        public partial class SmsDataTable : ProfileDataTableBase<SmsRow>
        {
            public SmsDataTable() : base("Sms")
            {
            }

            internal SmsDataTable(DataTable table) : base(table)
            {
            }

            public SmsRow NewSmsRow() => (SmsRow)NewRow();

            public void AddSmsRow(SmsRow row) => Rows.Add(row);

            protected override void InitClass()
            {
                // Five columns keyed by ProfileId; OnIncommingCall keeps its spelling, and every
                // place that names the column must use the same spelling, since columns are found
                // by name.
                AddColumns(new[] { "ProfileId" },
                    ("ProfileId", typeof(short)),
                    ("SmsEnable", typeof(byte)),
                    ("OnIncommingCall", typeof(byte)),
                    ("SmsLogin", typeof(string)),
                    ("SmsPassword", typeof(string)));
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new SmsRow(builder);
        }

        public partial class SmsRow : DataRow
        {
            internal SmsRow(DataRowBuilder builder) : base(builder)
            {
            }

            public short ProfileId
            {
                get { return (short)this["ProfileId"]; }
                set { this["ProfileId"] = value; }
            }

            public byte SmsEnable
            {
                get { return (byte)this["SmsEnable"]; }
                set { this["SmsEnable"] = value; }
            }

            public byte OnIncommingCall
            {
                // Getter and setter name the column exactly as InitClass does.
                get { return (byte)this["OnIncommingCall"]; }
                set { this["OnIncommingCall"] = value; }
            }

            public string SmsLogin
            {
                get { return (string)this["SmsLogin"]; }
                set { this["SmsLogin"] = value; }
            }

            public string SmsPassword
            {
                get { return (string)this["SmsPassword"]; }
                set { this["SmsPassword"] = value; }
            }
        }

        public partial class IODataTable : ProfileDataTableBase<IORow>
        {
            public IODataTable() : base("IO")
            {
            }

            internal IODataTable(DataTable table) : base(table)
            {
            }

            /// <summary>
            /// IOId leads the key, so Rows.Find takes the IOId value first, then ProfileId.
            /// </summary>
            public DataColumn IOIdColumn => Columns["IOId"];

            public IORow NewIORow() => (IORow)NewRow();

            /// <summary>
            /// A row whose IOId repeats under the same ProfileId is refused here by the key.
            /// </summary>
            public void AddIORow(IORow row) => Rows.Add(row);

            protected override void InitClass()
            {
                // Eight columns keyed by IOId and ProfileId; HighLevel and LowLevel are signed
                // int, so thresholds below zero can be stored, while AvgCounter is uint.
                AddColumns(new[] { "IOId", "ProfileId" },
                    ("ProfileId", typeof(short)),
                    ("IOId", typeof(short)),
                    ("Enable", typeof(byte)),
                    ("Priority", typeof(byte)),
                    ("HighLevel", typeof(int)),
                    ("LowLevel", typeof(int)),
                    ("GenerateEvent", typeof(byte)),
                    ("AvgCounter", typeof(uint)));
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new IORow(builder);
        }

        public partial class IORow : DataRow
        {
            internal IORow(DataRowBuilder builder) : base(builder)
            {
            }

            public short ProfileId
            {
                get { return (short)this["ProfileId"]; }
                set { this["ProfileId"] = value; }
            }

            public short IOId
            {
                // The DataSet's NewIOId returns this table's row count: with ids 0, 1, 2 present
                // it gives 3, but once a row has gone from the middle it can repeat an existing
                // id, which the key then rejects. Editing IOId on an attached row re-checks the
                // key at once.
                get { return (short)this["IOId"]; }
                set { this["IOId"] = value; }
            }

            public byte Enable
            {
                get { return (byte)this["Enable"]; }
                set { this["Enable"] = value; }
            }

            public byte Priority
            {
                get { return (byte)this["Priority"]; }
                set { this["Priority"] = value; }
            }

            public int HighLevel
            {
                get { return (int)this["HighLevel"]; }
                set { this["HighLevel"] = value; }
            }

            public int LowLevel
            {
                get { return (int)this["LowLevel"]; }
                set { this["LowLevel"] = value; }
            }

            public byte GenerateEvent
            {
                get { return (byte)this["GenerateEvent"]; }
                set { this["GenerateEvent"] = value; }
            }

            public uint AvgCounter
            {
                get { return (uint)this["AvgCounter"]; }
                set { this["AvgCounter"] = value; }
            }
        }

        public partial class RecordDataTable : ProfileDataTableBase<RecordRow>
        {
            public RecordDataTable() : base("Record")
            {
            }

            internal RecordDataTable(DataTable table) : base(table)
            {
            }

            public RecordRow NewRecordRow() => (RecordRow)NewRow();

            public void AddRecordRow(RecordRow row) => Rows.Add(row);

            protected override void InitClass()
            {
                // One row per profile of seven columns; SortMode is a byte, RefreshTimeout and the
                // two reserved fields uint.
                AddColumns(new[] { "ProfileId" },
                    ("ProfileId", typeof(short)),
                    ("SortMode", typeof(byte)),
                    ("RefreshTimeout", typeof(uint)),
                    ("ServerResponseTmo", typeof(ushort)),
                    ("MaxPacketSize", typeof(ushort)),
                    ("Reserved3", typeof(uint)),
                    ("Reserved4", typeof(uint)));
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new RecordRow(builder);
        }

        public partial class RecordRow : DataRow
        {
            internal RecordRow(DataRowBuilder builder) : base(builder)
            {
            }

            public short ProfileId
            {
                get { return (short)this["ProfileId"]; }
                set { this["ProfileId"] = value; }
            }

            public byte SortMode
            {
                get { return (byte)this["SortMode"]; }
                set { this["SortMode"] = value; }
            }

            public uint RefreshTimeout
            {
                get { return (uint)this["RefreshTimeout"]; }
                set { this["RefreshTimeout"] = value; }
            }

            /// <summary>
            /// ServerResponseTmo and MaxPacketSize are ushort, so each tops out at 65535.
            /// </summary>
            public ushort ServerResponseTmo
            {
                get { return (ushort)this["ServerResponseTmo"]; }
                set { this["ServerResponseTmo"] = value; }
            }

            public ushort MaxPacketSize
            {
                get { return (ushort)this["MaxPacketSize"]; }
                set { this["MaxPacketSize"] = value; }
            }

            public uint Reserved3
            {
                get { return (uint)this["Reserved3"]; }
                set { this["Reserved3"] = value; }
            }

            public uint Reserved4
            {
                get { return (uint)this["Reserved4"]; }
                set { this["Reserved4"] = value; }
            }
        }

        public partial class ScenariosDataTable : ProfileDataTableBase<ScenariosRow>
        {
            public ScenariosDataTable() : base("Scenarios")
            {
            }

            internal ScenariosDataTable(DataTable table) : base(table)
            {
            }

            public ScenariosRow NewScenariosRow() => (ScenariosRow)NewRow();

            public void AddScenariosRow(ScenariosRow row) => Rows.Add(row);

            protected override void InitClass()
            {
                // Fifteen columns, one row per profile: doubles for MaxAccelerationForce,
                // MaxBrakingForce and MaxCorneringAngle, ushort for MaxAllowedSpeed, CrashDuration
                // and CrashThreshold, and bytes for the other eight.
                AddColumns(new[] { "ProfileId" },
                    ("ProfileId", typeof(short)),
                    ("ScenarioEnable", typeof(byte)),
                    ("MaxAccelerationForce", typeof(double)),
                    ("MaxBrakingForce", typeof(double)),
                    ("MaxCorneringAngle", typeof(double)),
                    ("MaxAllowedSpeed", typeof(ushort)),
                    ("JammingDetection", typeof(byte)),
                    ("ExcessiveIdling", typeof(byte)),
                    ("TimeToStationary", typeof(byte)),
                    ("TimeToMovement", typeof(byte)),
                    ("Alarm", typeof(byte)),
                    ("UnplugDetection", typeof(byte)),
                    ("CrashDetection", typeof(byte)),
                    ("CrashDuration", typeof(ushort)),
                    ("CrashThreshold", typeof(ushort)));
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new ScenariosRow(builder);
        }

        public partial class ScenariosRow : DataRow
        {
            internal ScenariosRow(DataRowBuilder builder) : base(builder)
            {
            }

            public short ProfileId
            {
                get { return (short)this["ProfileId"]; }
                set { this["ProfileId"] = value; }
            }

            public byte ScenarioEnable
            {
                get { return (byte)this["ScenarioEnable"]; }
                set { this["ScenarioEnable"] = value; }
            }

            public double MaxAccelerationForce
            {
                // The stored object is a double and unboxes only as double; reading it as float or
                // decimal through the indexer needs Convert, not a cast.
                get { return (double)this["MaxAccelerationForce"]; }
                set { this["MaxAccelerationForce"] = value; }
            }

            public double MaxBrakingForce
            {
                get { return (double)this["MaxBrakingForce"]; }
                set { this["MaxBrakingForce"] = value; }
            }

            public double MaxCorneringAngle
            {
                get { return (double)this["MaxCorneringAngle"]; }
                set { this["MaxCorneringAngle"] = value; }
            }

            public ushort MaxAllowedSpeed
            {
                get { return (ushort)this["MaxAllowedSpeed"]; }
                set { this["MaxAllowedSpeed"] = value; }
            }

            public byte JammingDetection
            {
                get { return (byte)this["JammingDetection"]; }
                set { this["JammingDetection"] = value; }
            }

            public byte ExcessiveIdling
            {
                get { return (byte)this["ExcessiveIdling"]; }
                set { this["ExcessiveIdling"] = value; }
            }

            public byte TimeToStationary
            {
                get { return (byte)this["TimeToStationary"]; }
                set { this["TimeToStationary"] = value; }
            }

            public byte TimeToMovement
            {
                get { return (byte)this["TimeToMovement"]; }
                set { this["TimeToMovement"] = value; }
            }

            public byte Alarm
            {
                get { return (byte)this["Alarm"]; }
                set { this["Alarm"] = value; }
            }

            public byte UnplugDetection
            {
                get { return (byte)this["UnplugDetection"]; }
                set { this["UnplugDetection"] = value; }
            }

            public byte CrashDetection
            {
                get { return (byte)this["CrashDetection"]; }
                set { this["CrashDetection"] = value; }
            }

            public ushort CrashDuration
            {
                get { return (ushort)this["CrashDuration"]; }
                set { this["CrashDuration"] = value; }
            }

            public ushort CrashThreshold
            {
                get { return (ushort)this["CrashThreshold"]; }
                set { this["CrashThreshold"] = value; }
            }
        }

        public partial class TripDataTable : ProfileDataTableBase<TripRow>
        {
            public TripDataTable() : base("Trip")
            {
            }

            internal TripDataTable(DataTable table) : base(table)
            {
            }

            public TripRow NewTripRow() => (TripRow)NewRow();

            public void AddTripRow(TripRow row) => Rows.Add(row);

            protected override void InitClass()
            {
                // Six columns, one row per profile; Timeout is ushort, the single reserved field
                // uint and the rest bytes.
                AddColumns(new[] { "ProfileId" },
                    ("ProfileId", typeof(short)),
                    ("Enable", typeof(byte)),
                    ("StartStopSpeed", typeof(byte)),
                    ("Timeout", typeof(ushort)),
                    ("OdometerMode", typeof(byte)),
                    ("Reserved1", typeof(uint)));
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new TripRow(builder);
        }

        public partial class TripRow : DataRow
        {
            internal TripRow(DataRowBuilder builder) : base(builder)
            {
            }

            public short ProfileId
            {
                get { return (short)this["ProfileId"]; }
                set { this["ProfileId"] = value; }
            }

            public byte Enable
            {
                get { return (byte)this["Enable"]; }
                set { this["Enable"] = value; }
            }

            public byte StartStopSpeed
            {
                get { return (byte)this["StartStopSpeed"]; }
                set { this["StartStopSpeed"] = value; }
            }

            public ushort Timeout
            {
                get { return (ushort)this["Timeout"]; }
                set { this["Timeout"] = value; }
            }

            public byte OdometerMode
            {
                get { return (byte)this["OdometerMode"]; }
                set { this["OdometerMode"] = value; }
            }

            public uint Reserved1
            {
                get { return (uint)this["Reserved1"]; }
                set { this["Reserved1"] = value; }
            }
        }

        public partial class SecurnumDataTable : ProfileDataTableBase<SecurnumRow>
        {
            public SecurnumDataTable() : base("Securnum")
            {
            }

            internal SecurnumDataTable(DataTable table) : base(table)
            {
            }

            /// <summary>
            /// The new row already carries its SecurnumId from the auto-increment counter;
            /// ProfileId and AuthPhoneNum are left to set.
            /// </summary>
            public SecurnumRow NewSecurnumRow() => (SecurnumRow)NewRow();

            public void AddSecurnumRow(SecurnumRow row) => Rows.Add(row);

            protected override void InitClass()
            {
                // Keyed by ProfileId then SecurnumId. SecurnumId is made auto-increment once the
                // key exists, starting at 0 with step 1, so new rows get 0, 1, 2 in creation
                // order, counted across every profile in the table.
                AddColumns(new[] { "ProfileId", "SecurnumId" },
                    ("ProfileId", typeof(short)),
                    ("SecurnumId", typeof(int)),
                    ("AuthPhoneNum", typeof(string)));
                // Set after AddColumns, so the column already belongs to the primary key; the
                // automatic values keep that key column from ever being DBNull.
                Columns["SecurnumId"].AutoIncrement = true;
                Columns["SecurnumId"].AutoIncrementSeed = 0;
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new SecurnumRow(builder);
        }

        public partial class SecurnumRow : DataRow
        {
            internal SecurnumRow(DataRowBuilder builder) : base(builder)
            {
            }

            public short ProfileId
            {
                get { return (short)this["ProfileId"]; }
                set { this["ProfileId"] = value; }
            }

            public int SecurnumId
            {
                get { return (int)this["SecurnumId"]; }
                set { this["SecurnumId"] = value; }
            }

            public string AuthPhoneNum
            {
                // AuthPhoneNum is free text; no format is checked here.
                get { return (string)this["AuthPhoneNum"]; }
                set { this["AuthPhoneNum"] = value; }
            }
        }

        public partial class AutoGeofencingDataTable : ProfileDataTableBase<AutoGeofencingRow>
        {
            public AutoGeofencingDataTable() : base("AutoGeofencing")
            {
            }

            internal AutoGeofencingDataTable(DataTable table) : base(table)
            {
            }

            public AutoGeofencingRow NewAutoGeofencingRow() => (AutoGeofencingRow)NewRow();

            public void AddAutoGeofencingRow(AutoGeofencingRow row) => Rows.Add(row);

            protected override void InitClass()
            {
                // Nine columns, one row per profile; Radius is uint, ActivationTimeout ushort and
                // every other value column a byte.
                AddColumns(new[] { "ProfileId" },
                    ("ProfileId", typeof(short)),
                    ("DeactivateBy", typeof(byte)),
                    ("Active", typeof(byte)),
                    ("ActivationTimeout", typeof(ushort)),
                    ("Priority", typeof(byte)),
                    ("Event", typeof(byte)),
                    ("Radius", typeof(uint)),
                    ("Reserved1", typeof(byte)),
                    ("Reserved2", typeof(byte)));
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new AutoGeofencingRow(builder);
        }

        public partial class AutoGeofencingRow : DataRow
        {
            internal AutoGeofencingRow(DataRowBuilder builder) : base(builder)
            {
            }

            public short ProfileId
            {
                get { return (short)this["ProfileId"]; }
                set { this["ProfileId"] = value; }
            }

            public byte DeactivateBy
            {
                get { return (byte)this["DeactivateBy"]; }
                set { this["DeactivateBy"] = value; }
            }

            public byte Active
            {
                // Active is a byte here, not a bool like the Active of MapControl shapes.
                get { return (byte)this["Active"]; }
                set { this["Active"] = value; }
            }

            public ushort ActivationTimeout
            {
                get { return (ushort)this["ActivationTimeout"]; }
                set { this["ActivationTimeout"] = value; }
            }

            public byte Priority
            {
                get { return (byte)this["Priority"]; }
                set { this["Priority"] = value; }
            }

            public byte Event
            {
                get { return (byte)this["Event"]; }
                set { this["Event"] = value; }
            }

            public uint Radius
            {
                get { return (uint)this["Radius"]; }
                set { this["Radius"] = value; }
            }

            public byte Reserved1
            {
                get { return (byte)this["Reserved1"]; }
                set { this["Reserved1"] = value; }
            }

            public byte Reserved2
            {
                get { return (byte)this["Reserved2"]; }
                set { this["Reserved2"] = value; }
            }
        }

        public partial class OperatorsListDataTable : ProfileDataTableBase<OperatorsListRow>
        {
            public OperatorsListDataTable() : base("OperatorsList")
            {
            }

            internal OperatorsListDataTable(DataTable table) : base(table)
            {
            }

            /// <summary>
            /// As with Securnum, the new row has its OperatorId already.
            /// </summary>
            public OperatorsListRow NewOperatorsListRow() => (OperatorsListRow)NewRow();

            public void AddOperatorsListRow(OperatorsListRow row) => Rows.Add(row);

            /// <summary>
            /// Arguments go in key order, ProfileId then OperatorId; returns null when no row
            /// matches.
            /// </summary>
            public OperatorsListRow FindByProfileIdOperatorId(short ProfileId, int OperatorId) => (OperatorsListRow)Rows.Find(new object[] { ProfileId, OperatorId });

            protected override void InitClass()
            {
                // Keyed by ProfileId then OperatorId, with OperatorId auto-numbered from 0 like
                // SecurnumId, so each new row gets the next number in this table whatever its
                // ProfileId.
                AddColumns(new[] { "ProfileId", "OperatorId" },
                    ("ProfileId", typeof(short)),
                    ("OperatorId", typeof(int)),
                    ("Code", typeof(string)));
                // Each table keeps its own counter, so OperatorsList and Securnum number
                // independently.
                Columns["OperatorId"].AutoIncrement = true;
                Columns["OperatorId"].AutoIncrementSeed = 0;
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new OperatorsListRow(builder);
        }

        public partial class OperatorsListRow : DataRow
        {
            internal OperatorsListRow(DataRowBuilder builder) : base(builder)
            {
            }

            public short ProfileId
            {
                get { return (short)this["ProfileId"]; }
                set { this["ProfileId"] = value; }
            }

            public int OperatorId
            {
                get { return (int)this["OperatorId"]; }
                set { this["OperatorId"] = value; }
            }

            public string Code
            {
                get { return (string)this["Code"]; }
                set { this["Code"] = value; }
            }
        }

        public partial class sModesDataTable : ProfileDataTableBase<sModesRow>
        {
            public sModesDataTable() : base("sModes")
            {
            }

            internal sModesDataTable(DataTable table) : base(table)
            {
            }

            /// <summary>
            /// ModeId leads the key, so Rows.Find takes ModeId first, then ProfileId.
            /// </summary>
            public DataColumn ModeIdColumn => Columns["ModeId"];

            public sModesRow NewsModesRow() => (sModesRow)NewRow();

            /// <summary>
            /// Adding checks the ModeId and ProfileId pair against existing rows.
            /// </summary>
            public void AddsModesRow(sModesRow row) => Rows.Add(row);

            protected override void InitClass()
            {
                // Eight columns keyed by ModeId and ProfileId, one row per mode and profile;
                // MinPeriod, MinDistance and SendPeriod are uint, MinAngle ushort, MinSavedRecords
                // byte and SmsWeekTime text.
                AddColumns(new[] { "ModeId", "ProfileId" },
                    ("ProfileId", typeof(short)),
                    ("ModeId", typeof(ushort)),
                    ("MinPeriod", typeof(uint)),
                    ("MinDistance", typeof(uint)),
                    ("MinAngle", typeof(ushort)),
                    ("MinSavedRecords", typeof(byte)),
                    ("SendPeriod", typeof(uint)),
                    ("SmsWeekTime", typeof(string)));
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new sModesRow(builder);
        }

        public partial class sModesRow : DataRow
        {
            internal sModesRow(DataRowBuilder builder) : base(builder)
            {
            }

            public short ProfileId
            {
                get { return (short)this["ProfileId"]; }
                set { this["ProfileId"] = value; }
            }

            public ushort ModeId
            {
                // Editing ModeId on an attached row re-checks the key at once.
                get { return (ushort)this["ModeId"]; }
                set { this["ModeId"] = value; }
            }

            public uint MinPeriod
            {
                get { return (uint)this["MinPeriod"]; }
                set { this["MinPeriod"] = value; }
            }

            public uint MinDistance
            {
                get { return (uint)this["MinDistance"]; }
                set { this["MinDistance"] = value; }
            }

            public ushort MinAngle
            {
                get { return (ushort)this["MinAngle"]; }
                set { this["MinAngle"] = value; }
            }

            public byte MinSavedRecords
            {
                // A byte, so at most 255.
                get { return (byte)this["MinSavedRecords"]; }
                set { this["MinSavedRecords"] = value; }
            }

            public uint SendPeriod
            {
                get { return (uint)this["SendPeriod"]; }
                set { this["SendPeriod"] = value; }
            }

            public string SmsWeekTime
            {
                // SmsWeekTime is stored as one string; this class does not parse it.
                get { return (string)this["SmsWeekTime"]; }
                set { this["SmsWeekTime"] = value; }
            }
        }

        public partial class EventnumDataTable : ProfileDataTableBase<EventnumRow>
        {
            public EventnumDataTable() : base("Eventnum")
            {
            }

            internal EventnumDataTable(DataTable table) : base(table)
            {
            }

            /// <summary>
            /// EventnumId is not filled in on the new row, unlike Securnum's id.
            /// </summary>
            public EventnumRow NewEventnumRow() => (EventnumRow)NewRow();

            /// <summary>
            /// Adding raises RowChanged and then EventnumRowChanged, both with Action Add.
            /// </summary>
            public void AddEventnumRow(EventnumRow row) => Rows.Add(row);

            /// <summary>
            /// Typed companion of DataTable.RowChanged, raised for the same changes.
            /// </summary>
            public event EventnumRowChangeEventHandler EventnumRowChanged;

            /// <summary>
            /// Raises the standard RowChanged first through base, then EventnumRowChanged with the
            /// same row and action; the cast holds because every row of this table is an
            /// EventnumRow. Both fire for add, change, commit and the other actions, so handlers
            /// have to check Action.
            /// </summary>
            protected override void OnRowChanged(DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                EventnumRowChanged?.Invoke(this, new EventnumRowChangeEvent((EventnumRow)e.Row, e.Action));
            }

            protected override void InitClass()
            {
                // Three columns keyed by ProfileId and EventnumId; the layout matches Securnum's,
                // but EventnumId is not auto-numbered, so it must be set before Rows.Add.
                AddColumns(new[] { "ProfileId", "EventnumId" },
                    ("ProfileId", typeof(short)),
                    ("EventnumId", typeof(int)),
                    ("AuthPhoneNum", typeof(string)));
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new EventnumRow(builder);
        }

        public partial class EventnumRow : DataRow
        {
            internal EventnumRow(DataRowBuilder builder) : base(builder)
            {
            }

            public short ProfileId
            {
                get { return (short)this["ProfileId"]; }
                set { this["ProfileId"] = value; }
            }

            public int EventnumId
            {
                get { return (int)this["EventnumId"]; }
                set { this["EventnumId"] = value; }
            }

            public string AuthPhoneNum
            {
                get { return (string)this["AuthPhoneNum"]; }
                set { this["AuthPhoneNum"] = value; }
            }
        }

        public partial class SmsEventDataTable : ProfileDataTableBase<SmsEventRow>
        {
            public SmsEventDataTable() : base("SmsEvent")
            {
            }

            internal SmsEventDataTable(DataTable table) : base(table)
            {
            }

            public SmsEventRow NewSmsEventRow() => (SmsEventRow)NewRow();

            public void AddSmsEventRow(SmsEventRow row) => Rows.Add(row);

            protected override void InitClass()
            {
                // Keyed by the same column pair as Eventnum, ProfileId then EventnumId, so an
                // EventnumId appears at most once per profile here; the byte column Eventnum is
                // separate and not part of the key.
                AddColumns(new[] { "ProfileId", "EventnumId" },
                    ("ProfileId", typeof(short)),
                    ("EventnumId", typeof(int)),
                    ("Eventnum", typeof(byte)),
                    ("Enable", typeof(byte)),
                    ("NumberIndex", typeof(byte)),
                    ("Text", typeof(string)));
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new SmsEventRow(builder);
        }

        public partial class SmsEventRow : DataRow
        {
            internal SmsEventRow(DataRowBuilder builder) : base(builder)
            {
            }

            /// <summary>
            /// The only null test among these row classes: check it before reading Enable, whose
            /// getter throws on DBNull.
            /// </summary>
            public bool IsEnableNull() => IsNull("Enable");

            public short ProfileId
            {
                get { return (short)this["ProfileId"]; }
                set { this["ProfileId"] = value; }
            }

            public int EventnumId
            {
                get { return (int)this["EventnumId"]; }
                set { this["EventnumId"] = value; }
            }

            /// <summary>
            /// A byte column beside the int EventnumId key; the two hold separate values.
            /// </summary>
            public byte Eventnum
            {
                get { return (byte)this["Eventnum"]; }
                set { this["Eventnum"] = value; }
            }

            public byte Enable
            {
                get { return (byte)this["Enable"]; }
                set { this["Enable"] = value; }
            }

            public byte NumberIndex
            {
                get { return (byte)this["NumberIndex"]; }
                set { this["NumberIndex"] = value; }
            }

            public string Text
            {
                // Text is a plain string column with no length limit set here.
                get { return (string)this["Text"]; }
                set { this["Text"] = value; }
            }
        }

        public partial class AxlDataTable : ProfileDataTableBase<AxlRow>
        {
            public AxlDataTable() : base("Axl")
            {
            }

            internal AxlDataTable(DataTable table) : base(table)
            {
            }

            public AxlRow NewAxlRow() => (AxlRow)NewRow();

            public void AddAxlRow(AxlRow row) => Rows.Add(row);

            protected override void InitClass()
            {
                // Eleven columns, one row per profile; TowingThreshold and TowingAngle are
                // doubles, MovementFilterStart and MovementFilterStop uint, TowingActivateTmo,
                // TowingEvtTmo and TowingDuration ushort, and the remaining three bytes.
                AddColumns(new[] { "ProfileId" },
                    ("ProfileId", typeof(short)),
                    ("AccelerationMeasurementRange", typeof(byte)),
                    ("TowingDetectionPrio", typeof(byte)),
                    ("TowingActivateTmo", typeof(ushort)),
                    ("MovementFilterStart", typeof(uint)),
                    ("MovementFilterStop", typeof(uint)),
                    ("TowingEvtTmo", typeof(ushort)),
                    ("TowingDuration", typeof(ushort)),
                    ("TowingThreshold", typeof(double)),
                    ("TowingAngle", typeof(double)),
                    ("TowingCallNr", typeof(byte)));
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new AxlRow(builder);
        }

        public partial class AxlRow : DataRow
        {
            internal AxlRow(DataRowBuilder builder) : base(builder)
            {
            }

            public short ProfileId
            {
                get { return (short)this["ProfileId"]; }
                set { this["ProfileId"] = value; }
            }

            public byte AccelerationMeasurementRange
            {
                get { return (byte)this["AccelerationMeasurementRange"]; }
                set { this["AccelerationMeasurementRange"] = value; }
            }

            public byte TowingDetectionPrio
            {
                get { return (byte)this["TowingDetectionPrio"]; }
                set { this["TowingDetectionPrio"] = value; }
            }

            public ushort TowingActivateTmo
            {
                get { return (ushort)this["TowingActivateTmo"]; }
                set { this["TowingActivateTmo"] = value; }
            }

            public uint MovementFilterStart
            {
                get { return (uint)this["MovementFilterStart"]; }
                set { this["MovementFilterStart"] = value; }
            }

            public uint MovementFilterStop
            {
                get { return (uint)this["MovementFilterStop"]; }
                set { this["MovementFilterStop"] = value; }
            }

            public ushort TowingEvtTmo
            {
                get { return (ushort)this["TowingEvtTmo"]; }
                set { this["TowingEvtTmo"] = value; }
            }

            public ushort TowingDuration
            {
                get { return (ushort)this["TowingDuration"]; }
                set { this["TowingDuration"] = value; }
            }

            public double TowingThreshold
            {
                get { return (double)this["TowingThreshold"]; }
                set { this["TowingThreshold"] = value; }
            }

            public double TowingAngle
            {
                get { return (double)this["TowingAngle"]; }
                set { this["TowingAngle"] = value; }
            }

            public byte TowingCallNr
            {
                get { return (byte)this["TowingCallNr"]; }
                set { this["TowingCallNr"] = value; }
            }
        }

        public partial class ObdDataTable : ProfileDataTableBase<ObdRow>
        {
            public ObdDataTable() : base("Obd")
            {
            }

            internal ObdDataTable(DataTable table) : base(table)
            {
            }

            public ObdRow NewObdRow() => (ObdRow)NewRow();

            public void AddObdRow(ObdRow row) => Rows.Add(row);

            protected override void InitClass()
            {
                // Nine columns, one row per profile; FuelCoefficient and EngineVolume are signed
                // int and the other six value columns bytes, three of them reserved.
                AddColumns(new[] { "ProfileId" },
                    ("ProfileId", typeof(short)),
                    ("Enable", typeof(byte)),
                    ("FuelMethod", typeof(byte)),
                    ("FuelType", typeof(byte)),
                    ("FuelCoefficient", typeof(int)),
                    ("EngineVolume", typeof(int)),
                    ("Reserved1", typeof(byte)),
                    ("Reserved2", typeof(byte)),
                    ("Reserved3", typeof(byte)));
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new ObdRow(builder);
        }

        public partial class ObdRow : DataRow
        {
            internal ObdRow(DataRowBuilder builder) : base(builder)
            {
            }

            public short ProfileId
            {
                get { return (short)this["ProfileId"]; }
                set { this["ProfileId"] = value; }
            }

            public byte Enable
            {
                get { return (byte)this["Enable"]; }
                set { this["Enable"] = value; }
            }

            public byte FuelMethod
            {
                get { return (byte)this["FuelMethod"]; }
                set { this["FuelMethod"] = value; }
            }

            public byte FuelType
            {
                get { return (byte)this["FuelType"]; }
                set { this["FuelType"] = value; }
            }

            public int FuelCoefficient
            {
                get { return (int)this["FuelCoefficient"]; }
                set { this["FuelCoefficient"] = value; }
            }

            public int EngineVolume
            {
                get { return (int)this["EngineVolume"]; }
                set { this["EngineVolume"] = value; }
            }

            public byte Reserved1
            {
                get { return (byte)this["Reserved1"]; }
                set { this["Reserved1"] = value; }
            }

            public byte Reserved2
            {
                get { return (byte)this["Reserved2"]; }
                set { this["Reserved2"] = value; }
            }

            public byte Reserved3
            {
                get { return (byte)this["Reserved3"]; }
                set { this["Reserved3"] = value; }
            }
        }

        public partial class ObdListDataTable : ProfileDataTableBase<ObdListRow>
        {
            public ObdListDataTable() : base("ObdList")
            {
            }

            internal ObdListDataTable(DataTable table) : base(table)
            {
            }

            public ObdListRow NewObdListRow() => (ObdListRow)NewRow();

            public void AddObdListRow(ObdListRow row) => Rows.Add(row);

            protected override void InitClass()
            {
                // Seven columns keyed by ObdListId then ProfileId; unlike OperatorsList, the item
                // id is not auto-numbered, so each row needs an id before it is added, and
                // Rows.Find takes ObdListId first.
                AddColumns(new[] { "ObdListId", "ProfileId" },
                    ("ProfileId", typeof(short)),
                    ("ObdListId", typeof(int)),
                    ("Pid", typeof(byte)),
                    ("Priority", typeof(byte)),
                    ("HighLevel", typeof(int)),
                    ("LowLevel", typeof(int)),
                    ("Operand", typeof(byte)));
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new ObdListRow(builder);
        }

        public partial class ObdListRow : DataRow
        {
            internal ObdListRow(DataRowBuilder builder) : base(builder)
            {
            }

            public short ProfileId
            {
                get { return (short)this["ProfileId"]; }
                set { this["ProfileId"] = value; }
            }

            public int ObdListId
            {
                get { return (int)this["ObdListId"]; }
                set { this["ObdListId"] = value; }
            }

            public byte Pid
            {
                // Pid is one byte, 0..255, and is not part of the key, so the same Pid can appear
                // on several rows.
                get { return (byte)this["Pid"]; }
                set { this["Pid"] = value; }
            }

            public byte Priority
            {
                get { return (byte)this["Priority"]; }
                set { this["Priority"] = value; }
            }

            /// <summary>
            /// HighLevel and LowLevel are signed int, as in IO, so negative limits can be stored.
            /// </summary>
            public int HighLevel
            {
                get { return (int)this["HighLevel"]; }
                set { this["HighLevel"] = value; }
            }

            public int LowLevel
            {
                get { return (int)this["LowLevel"]; }
                set { this["LowLevel"] = value; }
            }

            public byte Operand
            {
                get { return (byte)this["Operand"]; }
                set { this["Operand"] = value; }
            }
        }

        public partial class OdometerDataTable : ProfileDataTableBase<OdometerRow>
        {
            public OdometerDataTable() : base("Odometer")
            {
            }

            internal OdometerDataTable(DataTable table) : base(table)
            {
            }

            public OdometerRow NewOdometerRow() => (OdometerRow)NewRow();

            public void AddOdometerRow(OdometerRow row) => Rows.Add(row);

            protected override void InitClass()
            {
                // A single int Value per profile, from -2,147,483,648 to 2,147,483,647.
                AddColumns(new[] { "ProfileId" },
                    ("ProfileId", typeof(short)),
                    ("Value", typeof(int)));
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new OdometerRow(builder);
        }

        public partial class OdometerRow : DataRow
        {
            internal OdometerRow(DataRowBuilder builder) : base(builder)
            {
            }

            public short ProfileId
            {
                get { return (short)this["ProfileId"]; }
                set { this["ProfileId"] = value; }
            }

            public int Value
            {
                get { return (int)this["Value"]; }
                set { this["Value"] = value; }
            }
        }


        /// <summary>
        /// Signature of EventnumRowChanged, carrying the typed row instead of
        /// DataRowChangeEventArgs.
        /// </summary>
        public delegate void EventnumRowChangeEventHandler(object sender, EventnumRowChangeEvent e);

        /// <summary>
        /// Immutable pair of the changed row and the DataRowAction that DataTable reported for it.
        /// </summary>
        public class EventnumRowChangeEvent : EventArgs
        {
            /// <summary>
            /// Stores both arguments as given; null is not rejected.
            /// </summary>
            public EventnumRowChangeEvent(EventnumRow row, DataRowAction action)
            {
                Row = row;
                Action = action;
            }

            public EventnumRow Row { get; }

            /// <summary>
            /// Add, Change, Commit or another DataRowAction, as passed on by OnRowChanged.
            /// </summary>
            public DataRowAction Action { get; }
        }
    }
}

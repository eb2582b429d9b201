#pragma warning disable 1591

namespace FM10XXConfigurator.Common {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class Profile : global::System.Data.DataSet, global::Jalterex.Configurator.Mapping.IProfile {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                this.Reset();
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXml(reader);
                if ((ds.Tables["Profile"] != null)) {
                    base.Tables.Add(new ProfileDataTable(ds.Tables["Profile"]));
                }
                if ((ds.Tables["System"] != null)) {
                    base.Tables.Add(new SystemDataTable(ds.Tables["System"]));
                }
                if ((ds.Tables["Geofencing"] != null)) {
                    base.Tables.Add(new GeofencingDataTable(ds.Tables["Geofencing"]));
                }
                if ((ds.Tables["Frame"] != null)) {
                    base.Tables.Add(new FrameDataTable(ds.Tables["Frame"]));
                }
                if ((ds.Tables["GPRS"] != null)) {
                    base.Tables.Add(new GPRSDataTable(ds.Tables["GPRS"]));
                }
                if ((ds.Tables["Sms"] != null)) {
                    base.Tables.Add(new SmsDataTable(ds.Tables["Sms"]));
                }
                if ((ds.Tables["IO"] != null)) {
                    base.Tables.Add(new IODataTable(ds.Tables["IO"]));
                }
                if ((ds.Tables["Record"] != null)) {
                    base.Tables.Add(new RecordDataTable(ds.Tables["Record"]));
                }
                if ((ds.Tables["Scenarios"] != null)) {
                    base.Tables.Add(new ScenariosDataTable(ds.Tables["Scenarios"]));
                }
                if ((ds.Tables["Trip"] != null)) {
                    base.Tables.Add(new TripDataTable(ds.Tables["Trip"]));
                }
                if ((ds.Tables["Securnum"] != null)) {
                    base.Tables.Add(new SecurnumDataTable(ds.Tables["Securnum"]));
                }
                if ((ds.Tables["AutoGeofencing"] != null)) {
                    base.Tables.Add(new AutoGeofencingDataTable(ds.Tables["AutoGeofencing"]));
                }
                if ((ds.Tables["OperatorsList"] != null)) {
                    base.Tables.Add(new OperatorsListDataTable(ds.Tables["OperatorsList"]));
                }
                if ((ds.Tables["sModes"] != null)) {
                    base.Tables.Add(new sModesDataTable(ds.Tables["sModes"]));
                }
                if ((ds.Tables["Eventnum"] != null)) {
                    base.Tables.Add(new EventnumDataTable(ds.Tables["Eventnum"]));
                }
                if ((ds.Tables["SmsEvent"] != null)) {
                    base.Tables.Add(new SmsEventDataTable(ds.Tables["SmsEvent"]));
                }
                if ((ds.Tables["Axl"] != null)) {
                    base.Tables.Add(new AxlDataTable(ds.Tables["Axl"]));
                }
                if ((ds.Tables["Obd"] != null)) {
                    base.Tables.Add(new ObdDataTable(ds.Tables["Obd"]));
                }
                if ((ds.Tables["ObdList"] != null)) {
                    base.Tables.Add(new ObdListDataTable(ds.Tables["ObdList"]));
                }
                if ((ds.Tables["Odometer"] != null)) {
                    base.Tables.Add(new OdometerDataTable(ds.Tables["Odometer"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                this.ReadXml(reader);
                this.InitVars();
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        internal void InitVars() {
            this.InitVars(true);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        internal void InitVars(bool initTable) {
            this.tableProfile = ((ProfileDataTable)(base.Tables["Profile"]));
            if ((initTable == true)) {
                if ((this.tableProfile != null)) {
                    this.tableProfile.InitVars();
                }
            }
            this.tableSystem = ((SystemDataTable)(base.Tables["System"]));
            if ((initTable == true)) {
                if ((this.tableSystem != null)) {
                    this.tableSystem.InitVars();
                }
            }
            this.tableGeofencing = ((GeofencingDataTable)(base.Tables["Geofencing"]));
            if ((initTable == true)) {
                if ((this.tableGeofencing != null)) {
                    this.tableGeofencing.InitVars();
                }
            }
            this.tableFrame = ((FrameDataTable)(base.Tables["Frame"]));
            if ((initTable == true)) {
                if ((this.tableFrame != null)) {
                    this.tableFrame.InitVars();
                }
            }
            this.tableGPRS = ((GPRSDataTable)(base.Tables["GPRS"]));
            if ((initTable == true)) {
                if ((this.tableGPRS != null)) {
                    this.tableGPRS.InitVars();
                }
            }
            this.tableSms = ((SmsDataTable)(base.Tables["Sms"]));
            if ((initTable == true)) {
                if ((this.tableSms != null)) {
                    this.tableSms.InitVars();
                }
            }
            this.tableIO = ((IODataTable)(base.Tables["IO"]));
            if ((initTable == true)) {
                if ((this.tableIO != null)) {
                    this.tableIO.InitVars();
                }
            }
            this.tableRecord = ((RecordDataTable)(base.Tables["Record"]));
            if ((initTable == true)) {
                if ((this.tableRecord != null)) {
                    this.tableRecord.InitVars();
                }
            }
            this.tableScenarios = ((ScenariosDataTable)(base.Tables["Scenarios"]));
            if ((initTable == true)) {
                if ((this.tableScenarios != null)) {
                    this.tableScenarios.InitVars();
                }
            }
            this.tableTrip = ((TripDataTable)(base.Tables["Trip"]));
            if ((initTable == true)) {
                if ((this.tableTrip != null)) {
                    this.tableTrip.InitVars();
                }
            }
            this.tableSecurnum = ((SecurnumDataTable)(base.Tables["Securnum"]));
            if ((initTable == true)) {
                if ((this.tableSecurnum != null)) {
                    this.tableSecurnum.InitVars();
                }
            }
            this.tableAutoGeofencing = ((AutoGeofencingDataTable)(base.Tables["AutoGeofencing"]));
            if ((initTable == true)) {
                if ((this.tableAutoGeofencing != null)) {
                    this.tableAutoGeofencing.InitVars();
                }
            }
            this.tableOperatorsList = ((OperatorsListDataTable)(base.Tables["OperatorsList"]));
            if ((initTable == true)) {
                if ((this.tableOperatorsList != null)) {
                    this.tableOperatorsList.InitVars();
                }
            }
            this.tablesModes = ((sModesDataTable)(base.Tables["sModes"]));
            if ((initTable == true)) {
                if ((this.tablesModes != null)) {
                    this.tablesModes.InitVars();
                }
            }
            this.tableEventnum = ((EventnumDataTable)(base.Tables["Eventnum"]));
            if ((initTable == true)) {
                if ((this.tableEventnum != null)) {
                    this.tableEventnum.InitVars();
                }
            }
            this.tableSmsEvent = ((SmsEventDataTable)(base.Tables["SmsEvent"]));
            if ((initTable == true)) {
                if ((this.tableSmsEvent != null)) {
                    this.tableSmsEvent.InitVars();
                }
            }
            this.tableAxl = ((AxlDataTable)(base.Tables["Axl"]));
            if ((initTable == true)) {
                if ((this.tableAxl != null)) {
                    this.tableAxl.InitVars();
                }
            }
            this.tableObd = ((ObdDataTable)(base.Tables["Obd"]));
            if ((initTable == true)) {
                if ((this.tableObd != null)) {
                    this.tableObd.InitVars();
                }
            }
            this.tableObdList = ((ObdListDataTable)(base.Tables["ObdList"]));
            if ((initTable == true)) {
                if ((this.tableObdList != null)) {
                    this.tableObdList.InitVars();
                }
            }
            this.tableOdometer = ((OdometerDataTable)(base.Tables["Odometer"]));
            if ((initTable == true)) {
                if ((this.tableOdometer != null)) {
                    this.tableOdometer.InitVars();
                }
            }
            this.relationFK_Profile_System = this.Relations["FK_Profile_System"];
            this.relationFK_Profile_Geofence = this.Relations["FK_Profile_Geofence"];
            this.relationFK_Profile_Gprs = this.Relations["FK_Profile_Gprs"];
            this.relationFK_Profile_Sms = this.Relations["FK_Profile_Sms"];
            this.relationFK_Profile_IO = this.Relations["FK_Profile_IO"];
            this.relationFK_Profile_Records = this.Relations["FK_Profile_Records"];
            this.relationFK_Profile_Scenarios = this.Relations["FK_Profile_Scenarios"];
            this.relationFK_Profile_Trip = this.Relations["FK_Profile_Trip"];
            this.relationFK_Profile_Securnum = this.Relations["FK_Profile_Securnum"];
            this.relationFK_Profile_OperatorsList = this.Relations["FK_Profile_OperatorsList"];
            this.relationFK_Profile_sModes = this.Relations["FK_Profile_sModes"];
            this.relationFK_Profile_Evennum = this.Relations["FK_Profile_Evennum"];
            this.relationFK_Profile_SmsEvent = this.Relations["FK_Profile_SmsEvent"];
            this.relationFK_Profile_Axl = this.Relations["FK_Profile_Axl"];
            this.relationFK_Profile_Obd = this.Relations["FK_Profile_Obd"];
            this.relationFK_Profile_ObdList = this.Relations["FK_Profile_ObdList"];
            this.relationFK_Profile_Odometer = this.Relations["FK_Profile_Odometer"];
            this.relationProfile_AutoGeofence = this.Relations["Profile_AutoGeofence"];
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private void InitClass() {
            this.DataSetName = "Profile";
            this.Prefix = "";
            this.Namespace = "http://jalterex.com/GpsConfigurator/Profile";
            this.Locale = new global::System.Globalization.CultureInfo("");
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableProfile = new ProfileDataTable();
            base.Tables.Add(this.tableProfile);
            this.tableSystem = new SystemDataTable();
            base.Tables.Add(this.tableSystem);
            this.tableGeofencing = new GeofencingDataTable();
            base.Tables.Add(this.tableGeofencing);
            this.tableFrame = new FrameDataTable();
            base.Tables.Add(this.tableFrame);
            this.tableGPRS = new GPRSDataTable();
            base.Tables.Add(this.tableGPRS);
            this.tableSms = new SmsDataTable();
            base.Tables.Add(this.tableSms);
            this.tableIO = new IODataTable();
            base.Tables.Add(this.tableIO);
            this.tableRecord = new RecordDataTable();
            base.Tables.Add(this.tableRecord);
            this.tableScenarios = new ScenariosDataTable();
            base.Tables.Add(this.tableScenarios);
            this.tableTrip = new TripDataTable();
            base.Tables.Add(this.tableTrip);
            this.tableSecurnum = new SecurnumDataTable();
            base.Tables.Add(this.tableSecurnum);
            this.tableAutoGeofencing = new AutoGeofencingDataTable();
            base.Tables.Add(this.tableAutoGeofencing);
            this.tableOperatorsList = new OperatorsListDataTable();
            base.Tables.Add(this.tableOperatorsList);
            this.tablesModes = new sModesDataTable();
            base.Tables.Add(this.tablesModes);
            this.tableEventnum = new EventnumDataTable();
            base.Tables.Add(this.tableEventnum);
            this.tableSmsEvent = new SmsEventDataTable();
            base.Tables.Add(this.tableSmsEvent);
            this.tableAxl = new AxlDataTable();
            base.Tables.Add(this.tableAxl);
            this.tableObd = new ObdDataTable();
            base.Tables.Add(this.tableObd);
            this.tableObdList = new ObdListDataTable();
            base.Tables.Add(this.tableObdList);
            this.tableOdometer = new OdometerDataTable();
            base.Tables.Add(this.tableOdometer);
            global::System.Data.ForeignKeyConstraint fkc;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_Profile_Sys", new global::System.Data.DataColumn[] {
                        this.tableProfile.ProfileIdColumn}, new global::System.Data.DataColumn[] {
                        this.tableSystem.ProfileIdColumn});
            this.tableSystem.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.None;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_Profile_Geofence", new global::System.Data.DataColumn[] {
                        this.tableProfile.ProfileIdColumn}, new global::System.Data.DataColumn[] {
                        this.tableGeofencing.ProfileIdColumn});
            this.tableGeofencing.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.None;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_Geofencing_Frame", new global::System.Data.DataColumn[] {
                        this.tableGeofencing.ProfileIdColumn}, new global::System.Data.DataColumn[] {
                        this.tableFrame.ProfileIdColumn});
            this.tableFrame.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_Profile_Gprs", new global::System.Data.DataColumn[] {
                        this.tableProfile.ProfileIdColumn}, new global::System.Data.DataColumn[] {
                        this.tableGPRS.ProfileIdColumn});
            this.tableGPRS.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.None;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_Profile_Sms", new global::System.Data.DataColumn[] {
                        this.tableProfile.ProfileIdColumn}, new global::System.Data.DataColumn[] {
                        this.tableSms.ProfileIdColumn});
            this.tableSms.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.None;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_Profile_IO", new global::System.Data.DataColumn[] {
                        this.tableProfile.ProfileIdColumn}, new global::System.Data.DataColumn[] {
                        this.tableIO.ProfileIdColumn});
            this.tableIO.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.None;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_Profile_Records", new global::System.Data.DataColumn[] {
                        this.tableProfile.ProfileIdColumn}, new global::System.Data.DataColumn[] {
                        this.tableRecord.ProfileIdColumn});
            this.tableRecord.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.None;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_Profile_Scenarios", new global::System.Data.DataColumn[] {
                        this.tableProfile.ProfileIdColumn}, new global::System.Data.DataColumn[] {
                        this.tableScenarios.ProfileIdColumn});
            this.tableScenarios.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.None;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_Profile_Trip", new global::System.Data.DataColumn[] {
                        this.tableProfile.ProfileIdColumn}, new global::System.Data.DataColumn[] {
                        this.tableTrip.ProfileIdColumn});
            this.tableTrip.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.None;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_Profile_Securnum", new global::System.Data.DataColumn[] {
                        this.tableProfile.ProfileIdColumn}, new global::System.Data.DataColumn[] {
                        this.tableSecurnum.ProfileIdColumn});
            this.tableSecurnum.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_Profile_OperatorsList", new global::System.Data.DataColumn[] {
                        this.tableProfile.ProfileIdColumn}, new global::System.Data.DataColumn[] {
                        this.tableOperatorsList.ProfileIdColumn});
            this.tableOperatorsList.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.None;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_Profile_sModes", new global::System.Data.DataColumn[] {
                        this.tableProfile.ProfileIdColumn}, new global::System.Data.DataColumn[] {
                        this.tablesModes.ProfileIdColumn});
            this.tablesModes.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_Profile_Evennum", new global::System.Data.DataColumn[] {
                        this.tableProfile.ProfileIdColumn}, new global::System.Data.DataColumn[] {
                        this.tableEventnum.ProfileIdColumn});
            this.tableEventnum.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_Profile_SmsEvent", new global::System.Data.DataColumn[] {
                        this.tableProfile.ProfileIdColumn}, new global::System.Data.DataColumn[] {
                        this.tableSmsEvent.ProfileIdColumn});
            this.tableSmsEvent.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_Profile_Axl", new global::System.Data.DataColumn[] {
                        this.tableProfile.ProfileIdColumn}, new global::System.Data.DataColumn[] {
                        this.tableAxl.ProfileIdColumn});
            this.tableAxl.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_Profile_Obd", new global::System.Data.DataColumn[] {
                        this.tableProfile.ProfileIdColumn}, new global::System.Data.DataColumn[] {
                        this.tableObd.ProfileIdColumn});
            this.tableObd.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.None;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_Profile_ObdList", new global::System.Data.DataColumn[] {
                        this.tableProfile.ProfileIdColumn}, new global::System.Data.DataColumn[] {
                        this.tableObdList.ProfileIdColumn});
            this.tableObdList.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.Cascade;
            fkc = new global::System.Data.ForeignKeyConstraint("FK_Profile_Odometer", new global::System.Data.DataColumn[] {
                        this.tableProfile.ProfileIdColumn}, new global::System.Data.DataColumn[] {
                        this.tableOdometer.ProfileIdColumn});
            this.tableOdometer.Constraints.Add(fkc);
            fkc.AcceptRejectRule = global::System.Data.AcceptRejectRule.None;
            fkc.DeleteRule = global::System.Data.Rule.Cascade;
            fkc.UpdateRule = global::System.Data.Rule.None;
            this.relationFK_Profile_System = new global::System.Data.DataRelation("FK_Profile_System", new global::System.Data.DataColumn[] {
                        this.tableProfile.ProfileIdColumn}, new global::System.Data.DataColumn[] {
                        this.tableSystem.ProfileIdColumn}, false);
            this.Relations.Add(this.relationFK_Profile_System);
            this.relationFK_Profile_Geofence = new global::System.Data.DataRelation("FK_Profile_Geofence", new global::System.Data.DataColumn[] {
                        this.tableProfile.ProfileIdColumn}, new global::System.Data.DataColumn[] {
                        this.tableGeofencing.ProfileIdColumn}, false);
            this.Relations.Add(this.relationFK_Profile_Geofence);
            this.relationFK_Profile_Gprs = new global::System.Data.DataRelation("FK_Profile_Gprs", new global::System.Data.DataColumn[] {
                        this.tableProfile.ProfileIdColumn}, new global::System.Data.DataColumn[] {
                        this.tableGPRS.ProfileIdColumn}, false);
            this.Relations.Add(this.relationFK_Profile_Gprs);
            this.relationFK_Profile_Sms = new global::System.Data.DataRelation("FK_Profile_Sms", new global::System.Data.DataColumn[] {
                        this.tableProfile.ProfileIdColumn}, new global::System.Data.DataColumn[] {
                        this.tableSms.ProfileIdColumn}, false);
            this.Relations.Add(this.relationFK_Profile_Sms);
            this.relationFK_Profile_IO = new global::System.Data.DataRelation("FK_Profile_IO", new global::System.Data.DataColumn[] {
                        this.tableProfile.ProfileIdColumn}, new global::System.Data.DataColumn[] {
                        this.tableIO.ProfileIdColumn}, false);
            this.Relations.Add(this.relationFK_Profile_IO);
            this.relationFK_Profile_Records = new global::System.Data.DataRelation("FK_Profile_Records", new global::System.Data.DataColumn[] {
                        this.tableProfile.ProfileIdColumn}, new global::System.Data.DataColumn[] {
                        this.tableRecord.ProfileIdColumn}, false);
            this.Relations.Add(this.relationFK_Profile_Records);
            this.relationFK_Profile_Scenarios = new global::System.Data.DataRelation("FK_Profile_Scenarios", new global::System.Data.DataColumn[] {
                        this.tableProfile.ProfileIdColumn}, new global::System.Data.DataColumn[] {
                        this.tableScenarios.ProfileIdColumn}, false);
            this.Relations.Add(this.relationFK_Profile_Scenarios);
            this.relationFK_Profile_Trip = new global::System.Data.DataRelation("FK_Profile_Trip", new global::System.Data.DataColumn[] {
                        this.tableProfile.ProfileIdColumn}, new global::System.Data.DataColumn[] {
                        this.tableTrip.ProfileIdColumn}, false);
            this.Relations.Add(this.relationFK_Profile_Trip);
            this.relationFK_Profile_Securnum = new global::System.Data.DataRelation("FK_Profile_Securnum", new global::System.Data.DataColumn[] {
                        this.tableProfile.ProfileIdColumn}, new global::System.Data.DataColumn[] {
                        this.tableSecurnum.ProfileIdColumn}, false);
            this.Relations.Add(this.relationFK_Profile_Securnum);
            this.relationFK_Profile_OperatorsList = new global::System.Data.DataRelation("FK_Profile_OperatorsList", new global::System.Data.DataColumn[] {
                        this.tableProfile.ProfileIdColumn}, new global::System.Data.DataColumn[] {
                        this.tableOperatorsList.ProfileIdColumn}, false);
            this.Relations.Add(this.relationFK_Profile_OperatorsList);
            this.relationFK_Profile_sModes = new global::System.Data.DataRelation("FK_Profile_sModes", new global::System.Data.DataColumn[] {
                        this.tableProfile.ProfileIdColumn}, new global::System.Data.DataColumn[] {
                        this.tablesModes.ProfileIdColumn}, false);
            this.Relations.Add(this.relationFK_Profile_sModes);
            this.relationFK_Profile_Evennum = new global::System.Data.DataRelation("FK_Profile_Evennum", new global::System.Data.DataColumn[] {
                        this.tableProfile.ProfileIdColumn}, new global::System.Data.DataColumn[] {
                        this.tableEventnum.ProfileIdColumn}, false);
            this.Relations.Add(this.relationFK_Profile_Evennum);
            this.relationFK_Profile_SmsEvent = new global::System.Data.DataRelation("FK_Profile_SmsEvent", new global::System.Data.DataColumn[] {
                        this.tableProfile.ProfileIdColumn}, new global::System.Data.DataColumn[] {
                        this.tableSmsEvent.ProfileIdColumn}, false);
            this.Relations.Add(this.relationFK_Profile_SmsEvent);
            this.relationFK_Profile_Axl = new global::System.Data.DataRelation("FK_Profile_Axl", new global::System.Data.DataColumn[] {
                        this.tableProfile.ProfileIdColumn}, new global::System.Data.DataColumn[] {
                        this.tableAxl.ProfileIdColumn}, false);
            this.Relations.Add(this.relationFK_Profile_Axl);
            this.relationFK_Profile_Obd = new global::System.Data.DataRelation("FK_Profile_Obd", new global::System.Data.DataColumn[] {
                        this.tableProfile.ProfileIdColumn}, new global::System.Data.DataColumn[] {
                        this.tableObd.ProfileIdColumn}, false);
            this.Relations.Add(this.relationFK_Profile_Obd);
            this.relationFK_Profile_ObdList = new global::System.Data.DataRelation("FK_Profile_ObdList", new global::System.Data.DataColumn[] {
                        this.tableProfile.ProfileIdColumn}, new global::System.Data.DataColumn[] {
                        this.tableObdList.ProfileIdColumn}, false);
            this.Relations.Add(this.relationFK_Profile_ObdList);
            this.relationFK_Profile_Odometer = new global::System.Data.DataRelation("FK_Profile_Odometer", new global::System.Data.DataColumn[] {
                        this.tableProfile.ProfileIdColumn}, new global::System.Data.DataColumn[] {
                        this.tableOdometer.ProfileIdColumn}, false);
            this.Relations.Add(this.relationFK_Profile_Odometer);
            this.relationProfile_AutoGeofence = new global::System.Data.DataRelation("Profile_AutoGeofence", new global::System.Data.DataColumn[] {
                        this.tableProfile.ProfileIdColumn}, new global::System.Data.DataColumn[] {
                        this.tableAutoGeofencing.ProfileIdColumn}, false);
            this.Relations.Add(this.relationProfile_AutoGeofence);
        }
    }
}
#pragma warning restore 1591

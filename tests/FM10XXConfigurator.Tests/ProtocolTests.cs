using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using FM10XXConfigurator.Common;
using FM10XXConfigurator.Protocol;
using FM10XXConfigurator.Protocol.Requesting;
using FM10XXConfigurator.Protocol.Response;
using Xunit;

namespace FM10XXConfigurator.Tests
{
	public class ProtocolTests
	{
		/// <summary>
		/// The device stand-in's profile: the lines a device answers to P:get_profile1 and S:get_param:.
		/// </summary>
		internal static string DeviceLines =>
			File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "profile.txt")).Replace("\n", "\r\n");

		private static ProfileBuilder Fill(string lines)
		{
			var fillers = GpsSerialPort.CreateFillers();
			foreach (var filler in fillers)
			{
				filler.TryMatch(lines);
			}
			return new ProfileBuilder(fillers);
		}

		[Fact]
		public void DeviceLinesFillTheProfile()
		{
			// the panels' assembly holds WPF types, which Mono cannot load: the filler search must pass over them
			Assert.NotNull(System.Reflection.Assembly.Load("FM10XXConfigurator.Configuration"));
			var builder = Fill(DeviceLines);

			Assert.False(builder.ContainsInvalidFillers);
			var profile = builder.BuildProfile();
			Assert.Equal(120u, profile.System[0].SleepTMO);
			Assert.Equal(11000u, profile.System[0].LowVoltageLevel);
			Assert.Equal(512, profile.Record[0].MaxPacketSize);
			Assert.Equal(6, profile.sModes.Count);
			Assert.Equal(180u, profile.sModes[2].MinPeriod);
			Assert.StartsWith("127,255,", profile.sModes[2].SmsWeekTime);
			Assert.Equal(0.35, profile.Scenarios[0].MaxBrakingForce);
			Assert.Equal(250, profile.Scenarios[0].CrashDuration);
			Assert.Equal(5, profile.Frame.Count);
			Assert.Equal(26.1, profile.Frame[1].X1);
			Assert.Equal("backup.example.com", profile.GPRS[0].BackupServerDomain);
			Assert.Equal(5028, profile.GPRS[0].BackupServerPort);
			Assert.Equal("+37060000002", profile.Securnum[1].AuthPhoneNum);
			Assert.Equal("24602", profile.OperatorsList[1].Code);
			Assert.Equal(1.5, profile.Axl[0].TowingAngle);
			Assert.Equal(20, profile.IO.Count);
			Assert.Equal(190, profile.IO[19].HighLevel);
			Assert.Equal(13, profile.ObdList[0].Pid);
			Assert.Equal(54, profile.SmsEvent.Count);
			Assert.Equal("Event 1", profile.SmsEvent[1].Text);
			Assert.Equal("+37060000001", profile.Eventnum[0].AuthPhoneNum);
			Assert.Equal(12345, profile.Odometer[0].Value);
		}

		[Fact]
		public void MalformedLineIsReportedAndReplacedByItsDefault()
		{
			var builder = Fill(DeviceLines.Replace("P:SSystem:0,120,1,1,0,1,28000,11000,1,0,0,0", "P:SSystem:0,120,1,1,0,1,28000,11000,1,0"));

			Assert.True(builder.ContainsInvalidFillers);
			Assert.Equal(0, builder.BuildProfile().System.Count);
			Assert.Equal(1u, builder.BuildProfile(true).System[0].SleepTMO);
		}

		[Fact]
		public void DefaultProfileFillsEveryTable()
		{
			var profile = GpsSerialPort.GetDefaultProfile();

			Assert.All(profile.Tables.Cast<DataTable>(), table => Assert.NotEqual(0, table.Rows.Count));
			Assert.Equal(54, profile.SmsEvent.Count);
			Assert.Equal(1.0, profile.Axl[0].TowingAngle);
		}

		[Fact]
		public void WrittenProfileReadsBackTheSame()
		{
			var profile = Fill(DeviceLines).BuildProfile();
			profile.System[0].SleepTMO = 300;
			profile.Frame[4].Y2 = 59.123456;
			profile.ObdList[1].Pid = 12;
			profile.SmsEvent[53].Text = "Last event";

			var requests = new SetProfileDataInvoker(profile).Packets.Select(x => x.Request).ToList();
			var written = Fill(string.Concat(requests) + new SaveOdometerRequest(profile.Odometer[0].Value).Request);

			Assert.Contains("P:SSystem:0,300,1,1,0,1,28000,11000,1,0,0,0\r\n", requests);
			Assert.False(written.ContainsInvalidFillers);
			var readBack = written.BuildProfile();
			foreach (DataTable table in profile.Tables)
			{
				var readTable = readBack.Tables[table.TableName];
				Assert.Equal(table.Rows.Count, readTable.Rows.Count);
				for (int i = 0; i < table.Rows.Count; i++)
				{
					Assert.Equal(table.Rows[i].ItemArray, readTable.Rows[i].ItemArray);
				}
			}
		}

		[Fact]
		public void RequestsHaveTheirTexts()
		{
			var requests = new Dictionary<IRequestPacket, string>
			{
				{ new ConnectRequest(), ":CFG_Connect:" },
				{ new LoginRequest("key"), ":CFG_Login:key" },
				{ new UnlockRequest("7F3A"), ":CFG_Unlock:7F3A" },
				{ new AddKeywordRequest("k1", "k1"), ":CFG_KeyWordAdd:k1,k1" },
				{ new ChangeKeywordRequest("k1", "k2", "k2"), ":CFG_KeyWordChange:k1,k2,k2" },
				{ new SecurityOffRequest(), ":CFG_SecurityOff:" },
				{ new CodeRequest(), ":CFG_Gen:" },
				{ new VersionRequest(), ".version" },
				{ new GetHardwareRequest(), ".get_hw" },
				{ new InfoRequest(), ".info" },
				{ new BatteryLevelRequest(), ".bat_proc" },
				{ new FlashManufacturerRequest(), ".flash_man" },
				{ new ResetDeviceRequest(), ".reset" },
				{ new GetResetRegRequest(), ".get_reset_reg" },
				{ new ClearResetRegRequest(), ".clr_reset_reg" },
				{ new SimPinRequest(), ":simpin_stt:" },
				{ new SimPinRegRequest("1234"), ":simpin_reg:1234" },
				{ new ObdInfoRequest(), ".obdi" },
				{ new ObdStateRequest(), ".obds:?" },
				{ new PidRequest(), ".pids" },
				{ new SaveOdometerRequest(4321), "S:ODO:4321" },
				{ new GetProfileRequest(1), "P:get_profile1" },
				{ new GetParamRequest(), "S:get_param:" },
				{ new SaveProfileRequest(1), "P:Flash:" },
				{ new RecordsInfoRequest(), "f:get_records_info" },
				{ new RecordsUploadRequest(), "f:upload_records" },
				{ new RecordsUploadAck(true), "f:upload_ok" },
				{ new RecordsUploadAck(false), "f:upload_nok" },
				{ new RecordsUploadAbortRequest(), "f:upload_abort" },
				{ new UartBootModeSetRequest(), ".run_uart_boot_mode" },
				{ new SetDefaultSmsEventsRequest(), ".defevt" },
			};

			Assert.All(requests, x => Assert.Equal(x.Value + "\r\n", x.Key.Request));
		}

		[Fact]
		public void ResponsesParseDeviceAnswers()
		{
			var connect = Match(new ConnectResponse(), "[CONF.SECURITY]->356307042441013,01.02.03,A1B2C3,14\r\n");
			Assert.Equal("356307042441013", connect.Imei);
			Assert.Equal("01.02.03", connect.FirmwareVersion.ToString());
			Assert.True(connect.LoginRequired);
			Assert.Equal(4, connect.LoginCounter);
			Assert.False(Match(new ConnectResponse(), "[CONF.SECURITY]->356307042441013,01.02.03,A1B2C3,55\r\n").LoginRequired);

			Assert.True(Match(new ConfSecurityResponse(), "[CONF.SECURITY]->New keyword saved\r\n").NewKeywordSaved);
			Assert.True(Match(new ConfSecurityResponse(), "[CONF.SECURITY]->Keyword changed\r\n").KeywordChanged);
			Assert.True(Match(new ConfSecurityResponse(), "[CONF.SECURITY]->Configurator security off\r\n").SecurityOff);
			Assert.Equal("7F3A9C21", Match(new CodeResponse(), ":CFG_Gen:7F3A9C21\r\n").Response);
			Assert.Equal("01.02.03", Match(new VersionResponse(), "version:01.02.03\r\n").FirmwareVersion.ToString());
			Assert.Equal("FM1100 rev.C", Match(new HardwareVersionResponse(), "hw:FM1100 rev.C\r\n").HardwareVersion.Version);
			Assert.Equal("01.02.03 rev 45", Match(new InfoResponse(), "[INFO]-[DEVICE]: Code Version: 01.02.03 rev 45\r\n").VersionWithRevision);
			Assert.Equal(87, Match(new BatteryLevelResponse(), "pbat:87\r\n").BatteryLevel);
			Assert.Equal("ATMEL", Match(new FlashManResponse(), "[DEBUG FLASH]-> Flash Manufacturer:[ATMEL][1F][27]\r\n").Response);
			Assert.Equal("CPU reset has been initiated", Match(new Protocol.Response.ResetInitiatedResponse(), "CPU reset has been initiated\r\n").Response);
			Assert.Equal("01.02.03", Match(new ResetDeviceResponse(), "-[INIT.OS]->OS Loaded! Code Ver.01.02.03\r\n").Response);
			Assert.Equal("3", Match(new ResetRegResponse(), "reset_caused_by:3\r\n").Response);
			Assert.Equal(PinState.Success, Match(new SimPinResponse(), "[SIMPIN.STATE]:WORKING,PIN 1234\r\n").PinState);
			Assert.Equal(PinState.RequireAction, Match(new SimPinResponse(), "[SIMPIN.STATE]:NEED PIN\r\n").PinState);
			Assert.Equal("PIN 1234 registered", Match(new SimPinRegResponse(), "[SIMPIN]->PIN 1234 registered\r\n").Response);
			var obd = Match(new ObdInfoResponse(), "obdi:6,WVWZZZ1JZXW000001\r\n");
			Assert.Equal(6, obd.Protocol);
			Assert.Equal("WVWZZZ1JZXW000001", obd.Vin);
			Assert.Equal(ObdState.ObdDataRequesting, Match(new ObdStateResponse(), "OBD APP: OBD DATA REQUESTING\r\n").ObdState);
			var pids = Match(new PidResponse(), "pids:3197571072,2147483648,0,0,5\r\n").PidMasks;
			Assert.Equal(3197571072u, pids.Pids01_20);
			Assert.Equal(5u, pids.InternalPids);
			Assert.True(Match(new SaveOdometerResponse(), "S:ODO_SAVED:1\r\n").Saved);
			var records = Match(new RecordsInfoResponse(), "f:get_records_info:356307042441013,AT45DB321,3\r\n");
			Assert.Equal("AT45DB321", records.FlashType);
			Assert.Equal(3, records.DataBlocks);
			var data = new RecordsDataResponse(new MemoryStream(GpsSerialPortConstants.Encoding.GetBytes("f:loaded_block:\x01\xFFrecords\r\nEndOfDataBlock\r\n")));
			Assert.Equal(GpsSerialPortConstants.Encoding.GetBytes("\x01\xFFrecords\r\n"), data.DataBytes);
			Assert.True(new RecordsDataResponse(new MemoryStream(GpsSerialPortConstants.Encoding.GetBytes("Records Upload Aborted By Host\r\n"))).Abort);
			Assert.False(new ConnectResponse().TryMatch("[CONF.SECURITY]->356307042441013,1.2.3,A1B2C3,14\r\n"));
		}

		[Fact]
		public void YModemBlocksCarryTheCrc16OfXModem()
		{
			ushort crc = 0;
			foreach (var value in System.Text.Encoding.ASCII.GetBytes("123456789"))
			{
				crc = Common.YModem.CRC16.UpdateCRC(crc, value);
			}

			Assert.Equal(0x31C3, crc);
		}

		private static T Match<T>(T response, string answer) where T : Protocol.Response.ResponsePacketBase
		{
			Assert.True(response.TryMatch(answer), answer);
			return response;
		}
	}
}

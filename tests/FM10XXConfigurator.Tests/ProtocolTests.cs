/*
 * Parses device response lines into a Profile and checks the CRC used for YModem blocks. Fill
 * gathers the fillers of both response factories, adding the SMS event ones, lets each try the
 * whole text, and hands them to a ProfileBuilder; the test then checks sampled fields of the built
 * profile.
 */
using System;
using System.IO;
using System.Linq;
using FM10XXConfigurator.Protocol;
using FM10XXConfigurator.Protocol.Parsing;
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
			var fillers = new ProfileResponseFactory<IProfileResponse>().GetProfileResponses().Cast<IFillProfile>()
				.Concat(new ProfileResponseFactory<IGlobalProfileResponse>().GetProfileResponses().AddSmsEventsResponses()).ToList();
			foreach (var filler in fillers)
			{
				// Each filler is offered the whole text; its match result is ignored here and
				// checked through the builder's ContainsInvalidFillers instead.
				filler.TryMatch(lines);
			}
			return new ProfileBuilder(fillers);
		}

		[Fact]
		public void DeviceLinesFillTheProfile()
		{
			// the panels' assembly holds WPF types, which Mono cannot load: the filler search must pass over them
			System.Reflection.Assembly.Load("FM10XXConfigurator.Configuration");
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
		public void YModemBlocksCarryTheCrc16OfXModem()
		{
			// Starts from 0 and feeds the nine ASCII digits one byte at a time; 0x31C3 is the
			// standard check value of CRC-16/XMODEM for "123456789".
			ushort crc = 0;
			foreach (var value in System.Text.Encoding.ASCII.GetBytes("123456789"))
			{
				crc = Common.YModem.CRC16.UpdateCRC(crc, value);
			}

			Assert.Equal(0x31C3, crc);
		}
	}
}

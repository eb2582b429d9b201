/*
 * Drives the GpsSerialPort singleton through a serial port that socat links to a pseudo-terminal,
 * with the DeviceStandIn program answering on the other end, and checks the events the port
 * raises. DeviceStandIn starts socat, and optionally that program, for one test and kills both
 * when disposed. Recorder subscribes to every public event of the port and queues them; Next hands
 * them out by type and moves events of other types into Skipped. Each test opens DeviceStandIn
 * first and Recorder inside it, so Recorder's Dispose disconnects the shared port before the links
 * are removed.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using FM10XXConfigurator.Protocol;
using FM10XXConfigurator.Protocol.FM11EventArgs;
using Xunit;

namespace FM10XXConfigurator.Tests
{
	/// <summary>
	/// GpsSerialPort against the device stand-in on a pseudo-terminal pair made by socat.
	/// </summary>
	public class GpsSerialPortTests
	{
		/// <summary>
		/// The link socat makes for the port side; MainFormTests uses it too.
		/// </summary>
		internal const string PortName = "/dev/ttyUSB91";

		private readonly GpsSerialPort _port = GpsSerialPort.Instance;

		[Fact]
		public void FindsTheDeviceAndConnects()
		{
			using (new DeviceStandIn())
			using (var events = new Recorder())
			{
				// The order matters: OnlyDeviceFoundEventArgs must come before
				// DeviceFoundEventArgs, or the first Next would skip the second event and the
				// second Next would time out.
				_port.FindDevices();
				var found = events.Next<OnlyDeviceFoundEventArgs>();
				Assert.True(events.Next<DeviceFoundEventArgs>().Found);
				_port.Connect(PortName);
				var connected = events.Next<FM11XXFoundEventArgs>();

				// The expected values are the identifier and firmware constants of the
				// DeviceStandIn program.
				Assert.Equal(PortName, found.PortName);
				Assert.Equal("356307042441013", found.IMEI);
				Assert.Equal("01.02.03", found.FirmwareVersion.ToString());
				Assert.Equal(SecurityState.Secured, connected.SecurityStatus);
				Assert.False(connected.LoginRequired);
			}
		}

		[Fact]
		public void WithoutDeviceNoneIsFoundAndConnectTimesOut()
		{
			// Only socat runs here: the port exists, but nothing answers on it.
			using (new DeviceStandIn(false))
			using (var events = new Recorder())
			{
				_port.FindDevices();
				Assert.False(events.Next<DeviceFoundEventArgs>().Found);
				_port.Connect(PortName);

				Assert.Equal(TimeoutReason.Connect, events.Next<TimeoutEventArgs>().TimeoutReason);
				// Skipped holds every event passed over during both the search and the connect, so
				// this checks that no device was reported at any point.
				Assert.DoesNotContain(events.Skipped, x => x is OnlyDeviceFoundEventArgs);
			}
		}

		[Fact]
		public void MalformedPacketIsReplacedByItsDefaultAndReported()
		{
			var path = Path.GetTempFileName();
			// The same profile lines, with one field of the P:STrip packet made non-numeric.
			File.WriteAllText(path, ProtocolTests.DeviceLines.Replace("P:STrip:1,5,60,1,0", "P:STrip:1,5,x,1,0"));
			using (new DeviceStandIn(true, path))
			using (var events = new Recorder())
			{
				var profile = ReadProfile(events);
				// The report must come before ProfileReceivedEventArgs, because only events passed
				// over by Next land in Skipped; Single also requires that just one packet was
				// reported.
				var validated = events.Skipped.OfType<DataValidatedEventArgs>().Single().ToString();

				Assert.Contains("invalid value=   P:STrip:1,5,x,1,0", validated);
				Assert.Contains("corrected value= P:STrip:1,5,60,1,0", validated);
				Assert.Equal(5, profile.Trip[0].StartStopSpeed);
			}
			File.Delete(path);
		}

		[Fact]
		public void ObdInfoIsRead()
		{
			using (new DeviceStandIn())
			using (var events = new Recorder())
			{
				Connect(events);
				// The two events come in this order, answered from the .obdi and .pids replies;
				// the expected mask is the first number of the .pids reply.
				_port.ReadObdInfo();
				var obd = events.Next<ObdInfoEventArgs>();
				var pids = events.Next<PidMasksReceivedEventArgs>().PidMasks;

				Assert.Equal("WVWZZZ1JZXW000001", obd.Vin);
				Assert.Equal(3197571072u, pids.Pids01_20);
			}
		}

		[Fact]
		public void KeywordIsRequiredAtLoginUntilSecurityIsOff()
		{
			using (new DeviceStandIn())
			using (var events = new Recorder())
			{
				Connect(events);
				// DeviceStandIn accepts a keyword only when none is set and both arguments are
				// equal and non-empty, and it then counts the sender as logged in.
				_port.AddKeyword("secret", "secret");
				Assert.Equal(SecurityState.Secured, events.Next<SecurityStatusEventArgs>().SecurityStatus);
				// A reset logs the device out, so the event asks for login and takes the version
				// from the boot line.
				_port.ResetDevice();
				var reset = events.Next<DeviceResetEventArgs>();
				Assert.Equal("01.02.03", reset.CodeVersion);
				Assert.Equal(PortName, reset.PortName);
				Assert.True(reset.LoginRequired);
				// DeviceStandIn starts with 5 tries and each wrong keyword takes one away: 5 - 1 =
				// 4.
				_port.Login("wrong");
				Assert.Equal(4, events.Next<FM11XXFoundEventArgs>().LoginCount);
				// The right keyword logs in and restores the tries to 5.
				_port.Login("secret");
				Assert.False(events.Next<FM11XXFoundEventArgs>().LoginRequired);
				_port.ChangeKeyword("secret", "other", "other");
				Assert.Equal(SecurityState.Secured, events.Next<SecurityStatusEventArgs>().SecurityStatus);
				// This is allowed only because the port is logged in; the keyword is then cleared.
				_port.SecurityOff();

				Assert.Equal(SecurityState.None, events.Next<SecurityStatusEventArgs>().SecurityStatus);
			}
		}

		[Fact]
		public void SimPinIsRegistered()
		{
			using (new DeviceStandIn())
			using (var events = new Recorder())
			{
				Connect(events);
				_port.ReadSimPinState();
				// Before a PIN is given, the device answers NEED PIN.
				Assert.Equal(PinState.RequireAction, events.Next<SimPinEventArgs>().PinState);
				_port.RegisterSimPin("1234");
				var registered = events.Next<SimPinEventArgs>();

				Assert.Equal(PinState.Success, registered.PinState);
				// The state text is what DeviceStandIn's state answer carries once a PIN is
				// stored.
				Assert.Equal("WORKING,PIN 1234", registered.State);
			}
		}

		[Fact]
		public void RecordsAreReadBlockByBlockAndTheUploadAborted()
		{
			using (new DeviceStandIn())
			using (var events = new Recorder())
			{
				Connect(events);
				_port.ReadRecordsInfo();
				var blocks = events.Next<RecordsInfoEventArgs>().DataBlocks;
				// DeviceStandIn sends a block only on request, so three events mean the port asked
				// for each next block; the events number blocks from 1, while DeviceStandIn counts
				// from 0.
				_port.ReadRecords(blocks);
				var data = Enumerable.Range(0, blocks).Select(x => events.Next<RecordsDataReceivedEventArgs>()).ToList();
				// This handler is added after Recorder's, so each event is queued before
				// AbortRecords runs from within the event of the first block.
				EventHandler<RecordsDataReceivedEventArgs> abortAfterFirstBlock = (sender, e) => _port.AbortRecords();
				_port.RecordsDataReceived += abortAfterFirstBlock;
				_port.ReadRecords(blocks);
				var first = events.Next<RecordsDataReceivedEventArgs>();
				// The aborted read still raises an event, with Success false and no data.
				var aborted = events.Next<RecordsDataReceivedEventArgs>();
				// It is removed before the asserts so that no later read on the shared port
				// aborts.
				_port.RecordsDataReceived -= abortAfterFirstBlock;

				Assert.Equal(3, blocks);
				Assert.All(data, x => Assert.True(x.Success));
				Assert.Equal(new[] { 1, 2, 3 }, data.Select(x => x.DataBlockNumber));
				Assert.StartsWith("2024-05-01 08:00:00,25.279652", Encoding.ASCII.GetString(data[0].Data));
				Assert.True(first.Success);
				Assert.False(aborted.Success);
				Assert.Null(aborted.Data);
			}
		}

		[Fact]
		public void FirmwareIsSentByYModem()
		{
			var path = Path.GetTempFileName();
			var firmware = Enumerable.Range(0, 3000).Select(x => (byte)(x * 7)).ToArray();
			File.WriteAllBytes(path, firmware);
			using (var device = new DeviceStandIn())
			using (var events = new Recorder())
			{
				Connect(events);
				_port.UpdateFirmware(path);
				FileTransmissionEventArgs last;
				// Progress events carry Result None; the loop stops at the first event with a
				// final result.
				while ((last = events.Next<FileTransmissionEventArgs>()).Result == TransmissionResult.None)
				{
				}

				Assert.Equal(TransmissionResult.Success, last.Result);
				// 5 packets are the header block, ceil(3000 / 1024) = 3 data blocks and the
				// closing empty block.
				Assert.Equal(5, last.PacketsSent);
				// DeviceStandIn prints the smaller of received and declared: 3072 bytes arrive in
				// three 1 KB blocks, cut to the 3000 declared in the header.
				Assert.Contains("3000 bytes", device.WaitForOutput("received"));
			}
			using (var events = new Recorder())
			{
				// no device on the port: the upload fails before the first packet
				_port.UpdateFirmware(path);
				var failed = events.Next<FileTransmissionEventArgs>();

				Assert.Equal(TransmissionResult.Failed, failed.Result);
				Assert.Equal(0, failed.PacketsSent);
				Assert.Equal(0, failed.ProgressPercentage);
			}
			File.Delete(path);
		}

		/// <summary>
		/// Returns only after the connect event, so the requests that follow reach a connected
		/// port.
		/// </summary>
		private void Connect(Recorder events)
		{
			_port.Connect(PortName);
			events.Next<FM11XXFoundEventArgs>();
		}

		private Common.Profile ReadProfile(Recorder events)
		{
			if (_port.PortName == null)
			{
				Connect(events);
			}
			_port.ReadProfile();
			// The profile is read only after an Ok result.
			Assert.Equal(ProfileReceivedResult.Ok, events.Next<ProfileReceivedEventArgs>().Result);
			return _port.Profile;
		}

		/// <summary>
		/// Records the events of GpsSerialPort; disconnects when disposed.
		/// </summary>
		private sealed class Recorder : IDisposable
		{
			/// <summary>
			/// A blocking queue, so that Next can wait for events that are raised while the test
			/// thread waits.
			/// </summary>
			private readonly BlockingCollection<EventArgs> _events = new BlockingCollection<EventArgs>();
			private readonly List<KeyValuePair<EventInfo, Delegate>> _handlers = new List<KeyValuePair<EventInfo, Delegate>>();

			public Recorder()
			{
				// OnEvent's EventArgs parameter accepts the argument of each event, so one method
				// serves every handler type.
				var method = typeof(Recorder).GetMethod(nameof(OnEvent), BindingFlags.NonPublic | BindingFlags.Instance);
				foreach (var info in typeof(GpsSerialPort).GetEvents())
				{
					var handler = Delegate.CreateDelegate(info.EventHandlerType, this, method);
					info.AddEventHandler(GpsSerialPort.Instance, handler);
					_handlers.Add(new KeyValuePair<EventInfo, Delegate>(info, handler));
				}
			}

			/// <summary>
			/// Every event that Next passed over, across all calls and in arrival order; it is
			/// never cleared.
			/// </summary>
			public List<EventArgs> Skipped { get; } = new List<EventArgs>();

			public T Next<T>() where T : EventArgs
			{
				EventArgs e;
				// Each wait lasts up to 20 s for one event, so a steady flow of other events can
				// stretch the whole wait.
				while (_events.TryTake(out e, 20000))
				{
					// The type must match exactly, so events of a derived type are skipped as
					// well.
					if (e.GetType() == typeof(T))
					{
						return (T)e;
					}
					Skipped.Add(e);
				}
				throw new TimeoutException("No " + typeof(T).Name + "; got " + string.Join(", ", Skipped.Select(x => x.GetType().Name)));
			}

			private void OnEvent(object sender, EventArgs e)
			{
				_events.Add(e);
			}

			public void Dispose()
			{
				GpsSerialPort.Instance.Disconnect();
				foreach (var handler in _handlers)
				{
					handler.Key.RemoveEventHandler(GpsSerialPort.Instance, handler.Value);
				}
			}
		}

		/// <summary>
		/// socat's pseudo-terminal pair with the device stand-in on its other end.
		/// </summary>
		internal sealed class DeviceStandIn : IDisposable
		{
			private const string DevicePath = "/tmp/fm-device91";

			private readonly Process _socat;
			private readonly Process _device;
			/// <summary>
			/// Lines printed by the DeviceStandIn program, consumed by WaitForOutput.
			/// </summary>
			private readonly BlockingCollection<string> _output = new BlockingCollection<string>();

			static DeviceStandIn()
			{
				// A pseudo-terminal has no modem lines, which Mono 6.8's SerialPort.Open sets: skip that call.
				mono_dllmap_insert(IntPtr.Zero, "MonoPosixHelper", "set_signal", "libc.so.6", "abs");
				mono_dllmap_insert(IntPtr.Zero, "MonoPosixHelper", null, "libMonoPosixHelper.so", null);
			}

			public DeviceStandIn(bool device = true, string profilePath = null)
			{
				// Stale links from an earlier run would let the wait below end before socat had
				// made new ones.
				DeleteLinks();
				_socat = Start("socat", $"pty,raw,echo=0,link={PortName} pty,raw,echo=0,link={DevicePath}");
				// Waits up to 100 x 50 ms = 5 s for both links, and carries on even if they never
				// appear.
				for (int i = 0; i < 100 && !(File.Exists(PortName) && File.Exists(DevicePath)); i++)
				{
					Thread.Sleep(50);
				}
				if (device)
				{
					// A null profilePath adds nothing to the command line, so the program falls
					// back to the profile.txt next to it.
					_device = Start("mono", $"\"{Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DeviceStandIn.exe")}\" {DevicePath} {profilePath}");
					// Data is null once the output ends; it is stored as an empty line.
					_device.OutputDataReceived += (sender, e) => _output.Add(e.Data ?? string.Empty);
					_device.BeginOutputReadLine();
				}
			}

			public string WaitForOutput(string text)
			{
				string line;
				// Each line is waited for up to 10 s; lines that don't match are dropped, and null
				// is returned when nothing matches in time.
				while (_output.TryTake(out line, 10000))
				{
					if (line.Contains(text))
					{
						return line;
					}
				}
				return null;
			}

			public void Dispose()
			{
				// _device is null when no device was started; the device is killed before socat.
				foreach (var process in new[] { _device, _socat }.Where(x => x != null))
				{
					process.Kill();
					process.WaitForExit();
				}
				DeleteLinks();
			}

			private static void DeleteLinks()
			{
				File.Delete(PortName);
				File.Delete(DevicePath);
			}

			private static Process Start(string fileName, string arguments)
			{
				// UseShellExecute must be off for output to be redirected; socat's output is never
				// read.
				return Process.Start(new ProcessStartInfo(fileName, arguments) { UseShellExecute = false, RedirectStandardOutput = true });
			}

			[DllImport("__Internal")]
			private static extern void mono_dllmap_insert(IntPtr assembly, string dll, string func, string tdll, string tfunc);
		}
	}
}

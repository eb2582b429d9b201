// Stand-in for the FM10XX tracker on the other end of the serial cable (hardware these machines lack).
// It opens the other end of a pseudo-terminal pair made by socat and answers the device's serial text
// protocol as the response patterns of 005 expect, from its own state: its profile starts from the packet
// lines of profile.txt and what is written to it is what it sends back (doubles printed with six decimals,
// as the device prints them); a keyword it was given is then required at login; a SIM PIN it was given is
// reported; its records are sent block by block; a firmware file sent to it by YModem is checked block by
// block against its CRC and its size reported.
// Usage: mono DeviceStandIn.exe /tmp/fm-device [profile.txt]
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using FM10XXConfigurator.Common.YModem;

namespace DeviceStandIn
{
	public static class Program
	{
		public static void Main(string[] args)
		{
			var profilePath = args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "profile.txt");
			// one stream each way: Mono's FileStream would write out what it had read ahead
			using (var input = new FileStream(args[0], FileMode.Open, FileAccess.Read, FileShare.ReadWrite, 1))
			using (var output = new FileStream(args[0], FileMode.Open, FileAccess.Write, FileShare.ReadWrite, 1))
			{
				new Device(input, output, File.ReadAllLines(profilePath)).Run();
			}
		}
	}

	internal class Device
	{
		private const string Imei = "356307042441013";
		private const string Firmware = "01.02.03";
		private const string Code = "7F3A9C21";
		private const string CRLF = "\r\n";
		private const int LoginTries = 5;

		private static readonly Encoding Latin1 = Encoding.GetEncoding(28591);

		private static readonly string[] Records =
		{
			"2024-05-01 08:00:00,25.279652,54.687157,12\n2024-05-01 08:01:00,25.281002,54.688010,35\n",
			"2024-05-01 08:02:00,25.283114,54.689543,48\n",
			"2024-05-01 08:03:00,25.285507,54.690120,0\n"
		};

		private readonly Stream _input;
		private readonly Stream _output;
		private readonly List<string> _profile;
		private string _keyword;
		private bool _loggedIn;
		private int _loginTries = LoginTries;
		private string _pin;
		private int _recordBlock;

		public Device(Stream input, Stream output, IEnumerable<string> profile)
		{
			_input = input;
			_output = output;
			_profile = profile.Where(x => x.Length > 0).ToList();
		}

		public void Run()
		{
			var line = new StringBuilder();
			int value;
			while ((value = _input.ReadByte()) != -1)
			{
				if (value != '\n')
				{
					line.Append((char)value);
					continue;
				}
				var request = line.ToString().TrimEnd('\r');
				line.Clear();
				Console.WriteLine("< " + request);
				Answer(request);
			}
		}

		private void Answer(string request)
		{
			if (request.StartsWith(":CFG_"))
			{
				AnswerSecurity(request.Substring(5));
				return;
			}
			if (_keyword != null && !_loggedIn)
			{
				return;
			}
			var argument = request.Substring(request.LastIndexOf(':') + 1);
			switch (request)
			{
				case "P:get_profile1":
					Send(string.Concat(_profile.Where(x => x.StartsWith("P:")).Select(x => x + CRLF)));
					return;
				case "S:get_param:":
					Send(string.Concat(_profile.Where(x => x.StartsWith("S:")).Select(x => x + CRLF)));
					return;
				case "S:write_param:":
					Send(CRLF + "[GLOBALS]-> Written" + CRLF);
					return;
				case "P:Flash:":
					Send("[PARAM.PARSER]->Engine Profile Reloaded" + CRLF);
					return;
				case ".reset":
					Send("CPU reset has been initiated" + CRLF);
					Thread.Sleep(300);
					_loggedIn = false;
					Send("-[INIT.OS]->OS Loaded! Code Ver." + Firmware + CRLF);
					return;
				case ":simpin_stt:":
					Send("[SIMPIN.STATE]:" + (_pin == null ? "NEED PIN" : "WORKING,PIN " + _pin) + CRLF);
					return;
				case ".obdi":
					Send("obdi:6,WVWZZZ1JZXW000001" + CRLF);
					return;
				case ".pids":
					Send("pids:3197571072,2147483648,0,0,5" + CRLF);
					return;
				case "f:get_records_info":
					Send("f:get_records_info:" + Imei + ",AT45DB321," + Records.Length + CRLF);
					return;
				case "f:upload_records":
					_recordBlock = 0;
					SendRecordBlock();
					return;
				case "f:upload_ok":
					_recordBlock++;
					SendRecordBlock();
					return;
				case "f:upload_nok":
					SendRecordBlock();
					return;
				case "f:upload_abort":
					_recordBlock = Records.Length;
					Send("Records Upload Aborted By Host" + CRLF);
					return;
				case ".run_uart_boot_mode":
					ReceiveFile();
					return;
			}
			if (request.StartsWith(":simpin_reg:"))
			{
				_pin = argument;
				Send("[SIMPIN]->PIN " + _pin + " registered" + CRLF);
			}
			else if (request.StartsWith("S:ODO:"))
			{
				Store("S:ODO:", request);
				Send("S:ODO_SAVED:1" + CRLF);
			}
			else if (request.StartsWith("S:SMS_Event:"))
			{
				Store(request.Substring(0, request.IndexOf(',') + 1), request);
			}
			else if (request.StartsWith("S:"))
			{
				Store(request.Substring(0, request.IndexOf(':', 2) + 1), request);
			}
			else if (request.StartsWith("P:"))
			{
				var name = request.Substring(0, request.IndexOf(':', 2) + 1);
				Store(name, request);
				Send("[PARAM.PARSER]->" + (name == "P:Axl:" ? "Accelerometer Configured" : name.Substring(2).TrimEnd(':').ToUpperInvariant() + " processed") + CRLF);
			}
		}

		private void AnswerSecurity(string request)
		{
			var command = request.Substring(0, request.IndexOf(':') + 1);
			var arguments = request.Substring(command.Length).Split(',');
			string status;
			switch (command)
			{
				case "Connect:":
					var loginRequired = _keyword != null && !_loggedIn ? 1 : 5;
					Send(string.Format("[CONF.SECURITY]->{0},{1},{2},{3}{4}{5}", Imei, Firmware, "A1B2C3", loginRequired, _loginTries, CRLF));
					return;
				case "Gen:":
					Send(":CFG_Gen:" + Code + CRLF);
					return;
				case "Login:":
					_loggedIn = _loginTries > 0 && arguments[0] == _keyword;
					_loginTries = _loggedIn ? LoginTries : Math.Max(0, _loginTries - 1);
					status = _loggedIn ? "Login successful" : _loginTries == 0 ? "Configurator locked" : "Wrong keyword";
					break;
				case "Unlock:":
					_loginTries = arguments[0] == Code ? LoginTries : _loginTries;
					status = _loginTries > 0 ? "Configurator unlocked" : "Wrong unlock key";
					break;
				case "KeyWordAdd:":
					var added = _keyword == null && arguments.Length == 2 && arguments[0].Length > 0 && arguments[0] == arguments[1];
					_keyword = added ? arguments[0] : _keyword;
					_loggedIn |= added;
					status = added ? "New keyword saved" : "Keyword not saved";
					break;
				case "KeyWordChange:":
					var changed = _keyword != null && arguments.Length == 3 && arguments[0] == _keyword && arguments[1] == arguments[2];
					_keyword = changed ? arguments[1] : _keyword;
					status = changed ? "Keyword changed" : "Keyword not changed";
					break;
				case "SecurityOff:":
					var off = _keyword == null || _loggedIn;
					_keyword = off ? null : _keyword;
					status = off ? "Configurator security off" : "Login required";
					break;
				default:
					return;
			}
			Send("[CONF.SECURITY]->" + status + CRLF);
		}

		/// <summary>
		/// Keeps the written packet in place of the one of that name, its doubles printed with six decimals
		/// where the packet it replaces has decimals.
		/// </summary>
		private void Store(string name, string request)
		{
			var index = _profile.FindIndex(x => x.StartsWith(name));
			if (index < 0)
			{
				_profile.Add(request);
				return;
			}
			var old = _profile[index].Substring(name.Length).Split(',');
			var values = request.Substring(name.Length).Split(',');
			for (int i = 0; i < values.Length && i < old.Length; i++)
			{
				double number;
				if (old[i].Contains(".") && double.TryParse(old[i], NumberStyles.Float, CultureInfo.InvariantCulture, out number) &&
					double.TryParse(values[i], NumberStyles.Float, CultureInfo.InvariantCulture, out number))
				{
					values[i] = number.ToString("F6", CultureInfo.InvariantCulture);
				}
			}
			_profile[index] = name + string.Join(",", values);
		}

		private void SendRecordBlock()
		{
			if (_recordBlock < Records.Length)
			{
				Send("f:loaded_block:" + Records[_recordBlock] + "EndOfDataBlock" + CRLF);
			}
		}

		/// <summary>
		/// YModem receiver of the UART boot mode: block 0 holds "name\0length", then 1 KB blocks, EOT (answered
		/// NAK, then ACK) and an empty block 0.
		/// </summary>
		private void ReceiveFile()
		{
			Thread.Sleep(100);
			Write(SpecialSymbols.C);
			var file = new MemoryStream();
			string name = null;
			long length = 0;
			var eotCount = 0;
			while (true)
			{
				var start = (SpecialSymbols)_input.ReadByte();
				if (start == SpecialSymbols.EOT)
				{
					Write(++eotCount == 1 ? SpecialSymbols.NACK : SpecialSymbols.ACK);
					if (eotCount == 2)
					{
						Write(SpecialSymbols.C);
					}
					continue;
				}
				var block = new byte[(start == SpecialSymbols.STX ? Constants.DATA_BLOCK_LENGTH_1024 : Constants.DATA_BLOCK_LENGTH_128) + Constants.EXTRA_BYTES - 1];
				for (int read = 0; read < block.Length; )
				{
					read += _input.Read(block, read, block.Length - read);
				}
				ushort crc = 0;
				for (int i = 2; i < block.Length - 2; i++)
				{
					crc = CRC16.UpdateCRC(crc, block[i]);
				}
				if (block[0] != 255 - block[1] || crc != (block[block.Length - 2] << 8 | block[block.Length - 1]))
				{
					Console.WriteLine("YModem block {0}: CRC error", block[0]);
					Write(SpecialSymbols.NACK);
					continue;
				}
				Write(SpecialSymbols.ACK);
				if (name == null)
				{
					var header = Latin1.GetString(block, 2, block.Length - 4).Split('\0');
					name = header[0];
					length = long.Parse(header[1], CultureInfo.InvariantCulture);
					Write(SpecialSymbols.C);
				}
				else if (eotCount == 0)
				{
					file.Write(block, 2, block.Length - 4);
				}
				else
				{
					break;
				}
			}
			Console.WriteLine("Firmware {0} received: {1} bytes, {2} declared", name, Math.Min(file.Length, length), length);
		}

		private void Write(SpecialSymbols symbol)
		{
			_output.WriteByte((byte)symbol);
			_output.Flush();
		}

		private void Send(string text)
		{
			var bytes = Latin1.GetBytes(text);
			_output.Write(bytes, 0, bytes.Length);
			_output.Flush();
		}
	}
}

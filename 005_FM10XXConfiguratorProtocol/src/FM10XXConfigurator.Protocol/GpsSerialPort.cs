/*
 * Drives the device over one serial port from a single background thread. Most public methods only
 * queue jobs, and the thread runs them one at a time, so jobs never overlap on the port. A job
 * sends a text request after clearing the input, then gathers incoming bytes until a response
 * predicate matches or a timeout passes, and reports through events raised on the worker thread.
 * Request and Enqueue<T> wrap this pattern and raise Timeout on failure; Run turns any exception
 * in a job into a closed port and PortCrash. Firmware upload instead writes YModem blocks and
 * reads single control bytes.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Linq;
using FM10XXConfigurator.Common;
using FM10XXConfigurator.Common.YModem;
using FM10XXConfigurator.Protocol.FM11EventArgs;
using FM10XXConfigurator.Protocol.Parsing;
using FM10XXConfigurator.Protocol.Requesting;
using FM10XXConfigurator.Protocol.Response;
using Jalterex.Logging;

namespace FM10XXConfigurator.Protocol
{
    /// <summary>
    /// The device communicator over a serial port. Each job is queued and run in turn on the port's own
    /// thread; its result comes back as an event raised on that thread.
    /// </summary>
    public class GpsSerialPort
    {
        private const int BaudRate = 115200;
        /// <summary>
        /// Profile slot used both to read and to save the profile, and reported in ProfileSent.
        /// </summary>
        private const int ProfileNumber = 1;
        /// <summary>
        /// Retry limit shared by YModem block resends and records block retries.
        /// </summary>
        private const int PacketRetryCount = 10;

        /// <summary>
        /// Single instance; its constructor starts the worker thread, so exactly one such thread
        /// exists.
        /// </summary>
        private static readonly GpsSerialPort _instance = new GpsSerialPort();

        private readonly ILog _log = LogManager.GetLogger("GpsSerialPort");
        /// <summary>
        /// Job queue; GetConsumingEnumerable blocks the worker while it is empty.
        /// </summary>
        private readonly BlockingCollection<Action> _jobs = new BlockingCollection<Action>();
        /// <summary>
        /// Bytes received since the last Send: Send empties it, Receive appends to it, and
        /// ReadRecords parses it.
        /// </summary>
        private readonly MemoryStream _received = new MemoryStream();
        private SerialPort _port;
        /// <summary>
        /// Volatile because it is set by AbortRecords and ReadRecords on the caller's thread and
        /// read by the running job on the worker.
        /// </summary>
        private volatile bool _abortRecords;

        private GpsSerialPort()
        {
            var worker = new System.Threading.Thread(() =>
            {
                foreach (var job in _jobs.GetConsumingEnumerable())
                {
                    Run(job);
                }
            });
            // A background thread does not keep the process alive when the application exits.
            worker.IsBackground = true;
            worker.Name = "GpsSerialPort";
            worker.Start();
        }

        public static GpsSerialPort Instance => _instance;

        public event EventHandler<OnlyDeviceFoundEventArgs> DeviceFound;

        public event EventHandler<DeviceFoundEventArgs> DeviceSearchCompleted;

        public event EventHandler<PortCrashEventArgs> PortCrash;

        public event EventHandler<FM11XXFoundEventArgs> Connected;

        public event EventHandler<TimeoutEventArgs> Timeout;

        public event EventHandler<ProfileReceivedEventArgs> ProfileReceived;

        public event EventHandler<DataValidatedEventArgs> DataValidated;

        public event EventHandler<ProfileSentEventArgs> ProfileSent;

        public event EventHandler<OdometerSavedEventArgs> OdometerSaved;

        public event EventHandler<ObdInfoEventArgs> ObdInfoReceived;

        public event EventHandler<PidMasksReceivedEventArgs> PidMasksReceived;

        public event EventHandler<SecurityStatusEventArgs> SecurityStatusChanged;

        public event EventHandler<CodeEventArgs> CodeReceived;

        public event EventHandler<SimPinEventArgs> SimPinReceived;

        public event EventHandler<DeviceResetEventArgs> DeviceReset;

        public event EventHandler<RecordsInfoEventArgs> RecordsInfoReceived;

        public event EventHandler<RecordsDataReceivedEventArgs> RecordsDataReceived;

        public event EventHandler<FileTransmissionEventArgs> FileTransmissionChanged;

        /// <summary>
        /// Gets the name of the open port, or null.
        /// </summary>
        public string PortName => _port?.PortName;

        /// <summary>
        /// Gets the profile last received from the device.
        /// </summary>
        public Profile Profile { get; private set; }

        private static IList<IFillProfile> CreateProfileFillers()
        {
            // Fillers for the profile's response packets, cast to IFillProfile so that
            // ProfileBuilder can read them.
            return new ProfileResponseFactory<IProfileResponse>().GetProfileResponses().Cast<IFillProfile>().ToList();
        }

        private static IList<IFillProfile> CreateGlobalProfileFillers()
        {
            // Fillers for the global parameters, plus the SMS events fillers.
            return new ProfileResponseFactory<IGlobalProfileResponse>().GetProfileResponses().AddSmsEventsResponses().Cast<IFillProfile>().ToList();
        }

        /// <summary>
        /// Looks for a device on every serial port: DeviceFound for each, then DeviceSearchCompleted.
        /// </summary>
        public void FindDevices()
        {
            Enqueue(() =>
            {
                string foundPort = null;
                // Each port is opened, probed with ConnectRequest and closed again, so no port
                // stays open after the search.
                foreach (var portName in ComPortReader.GetComPortNames())
                {
                    if (!OpenPort(portName))
                    {
                        continue;
                    }
                    // A null reason keeps silent ports from raising Timeout during the scan.
                    var response = Request(new ConnectRequest(), new ConnectResponse(), null);
                    if (response != null)
                    {
                        foundPort = portName;
                        Raise(DeviceFound, new OnlyDeviceFoundEventArgs(true, portName, response.Imei, response.FirmwareVersion,
                            GetSecurityState(response), response.LoginRequired, response.LoginCounter));
                    }
                    ClosePort();
                }
                // foundPort holds the last port that answered; null reports that none did.
                Raise(DeviceSearchCompleted, new DeviceFoundEventArgs(foundPort != null, foundPort));
            });
        }

        /// <summary>
        /// Opens the port and connects to its device: Connected, or Timeout.
        /// </summary>
        public void Connect(string portName)
        {
            Enqueue(() =>
            {
                // A failed open has already raised PortCrash; a port that opens but does not
                // answer the connect request is closed after its Connect timeout.
                if (OpenPort(portName) && !RaiseConnected())
                {
                    ClosePort();
                }
            });
        }

        /// <summary>
        /// Logs in with the keyword, then Connected with the device's new state.
        /// </summary>
        public void Login(string keyword)
        {
            // A missing answer raises Timeout with reason Login; an answer is followed by a fresh
            // connect request in the same job.
            Enqueue(new LoginRequest(keyword), new ConfSecurityResponse(), x => RaiseConnected(), TimeoutReason.Login);
        }

        /// <summary>
        /// Unlocks a locked device with the key, then Connected with the device's new state.
        /// </summary>
        public void Unlock(string key)
        {
            Enqueue(new UnlockRequest(key), new ConfSecurityResponse(), x => RaiseConnected(), TimeoutReason.Login);
        }

        public void Disconnect()
        {
            // Queued like the other jobs, so the port closes only after earlier jobs finish.
            Enqueue(ClosePort);
        }

        /// <summary>
        /// Reads the device's profile and global parameters: ProfileReceived (and DataValidated when
        /// packets were replaced by their defaults), Profile holds the profile.
        /// </summary>
        public void ReadProfile()
        {
            Enqueue(() =>
            {
                var profileRead = new ReadCommand<IRequestPacket, IFillProfile>(new GetProfileRequest(ProfileNumber), CreateProfileFillers());
                var globalRead = new ReadCommand<IRequestPacket, IFillProfile>(new GetParamRequest(), CreateGlobalProfileFillers());
                // Each Read's text is taken before the next Send clears the buffer, so the joined
                // text holds every line received for both requests.
                var received = Read(profileRead) + Read(globalRead);
                var fillers = profileRead.ResponsePackets.Concat(globalRead.ResponsePackets).ToList();
                var builder = new ProfileBuilder(fillers);
                // When the builder has no valid fillers, the read counts as a timeout and no
                // profile is built.
                if (builder.ContainsNoValidFillers)
                {
                    Raise(Timeout, new TimeoutEventArgs(TimeoutReason.ReadProfile));
                    Raise(ProfileReceived, new ProfileReceivedEventArgs(ProfileReceivedResult.NotReceived));
                    return;
                }
                if (builder.ContainsInvalidFillers)
                {
                    // Invalid fillers are reported as pairs of received line and default before
                    // the profile is built.
                    Raise(DataValidated, new DataValidatedEventArgs(GetCorrectedPackets(fillers, received)));
                }
                Profile = builder.BuildProfile(true);
                Raise(ProfileReceived, new ProfileReceivedEventArgs(ProfileReceivedResult.Ok));
            });
        }

        /// <summary>
        /// Writes the profile to the device and saves it to flash: ProfileSent.
        /// </summary>
        public void WriteProfile(Profile profile)
        {
            Enqueue(() =>
            {
                // All stops at the first packet that cannot be sent or whose expected answer does
                // not arrive; packets with no ResponseRegex are only sent.
                var sent = new SetProfileDataInvoker(profile).Packets.All(packet =>
                    Send(packet) && (((ISetProfileRequest)packet).ResponseRegex == null ||
                                     Receive(TimeSpan.FromMilliseconds(GpsSerialPortConstants.WaitProfileTimeout), text => packet.ResponsePacket(text).IsValid)))
                    && Request(new WriteParamRequest(), new ParametersWrittenResponse()) != null
                    && Request(new SaveProfileRequest(ProfileNumber), new ProfileFlashedResponse()) != null;
                // A failure of the write or save request has already raised its own Timeout, with
                // reason Request, before this one.
                if (!sent)
                {
                    Raise(Timeout, new TimeoutEventArgs(TimeoutReason.WriteProfile));
                }
                Raise(ProfileSent, new ProfileSentEventArgs(ProfileNumber, sent));
            });
        }

        public void SaveOdometer(int value)
        {
            var request = new SaveOdometerRequest(value);
            // The request's own response object is matched, and OdometerSaved reports its Saved
            // flag.
            Enqueue(request, request.ResponsePacket, x => Raise(OdometerSaved, new OdometerSavedEventArgs(x.Saved)));
        }

        /// <summary>
        /// Reads the vehicle's OBD protocol and VIN, then the masks of the PIDs it supports.
        /// </summary>
        public void ReadObdInfo()
        {
            Enqueue(() =>
            {
                // Each request raises its own Timeout on failure; a missing OBD info answer does
                // not stop the PID query.
                var info = Request(new ObdInfoRequest());
                if (info != null)
                {
                    Raise(ObdInfoReceived, new ObdInfoEventArgs(info.Protocol, info.Vin));
                }
                var pids = Request(new PidRequest());
                if (pids != null)
                {
                    Raise(PidMasksReceived, new PidMasksReceivedEventArgs(pids.PidMasks));
                }
            });
        }

        public void AddKeyword(string keyword, string confirmKeyword)
        {
            ChangeSecurity(new AddKeywordRequest(keyword, confirmKeyword));
        }

        public void ChangeKeyword(string oldKeyword, string newKeyword, string confirmNewKeyword)
        {
            ChangeSecurity(new ChangeKeywordRequest(oldKeyword, newKeyword, confirmNewKeyword));
        }

        public void SecurityOff()
        {
            ChangeSecurity(new SecurityOffRequest());
        }

        /// <summary>
        /// Reads the ID code of the device, from which its unlock key is made: CodeReceived.
        /// </summary>
        public void ReadCode()
        {
            Enqueue(new CodeRequest(), new Response.CodeResponse(), x => Raise(CodeReceived, new CodeEventArgs(x.Response)));
        }

        public void ReadSimPinState()
        {
            Enqueue(RaiseSimPinState);
        }

        /// <summary>
        /// Registers the SIM PIN, then SimPinReceived with the new state.
        /// </summary>
        public void RegisterSimPin(string pin)
        {
            // After the registration answer, the same job asks for the PIN state again and reports
            // it.
            Enqueue(new SimPinRegRequest(pin), new Response.SimPinRegResponse(), x => RaiseSimPinState());
        }

        /// <summary>
        /// Resets the device and waits until it is back: DeviceReset with its code version and state.
        /// </summary>
        public void ResetDevice()
        {
            Enqueue(() =>
            {
                var reset = new Response.ResetDeviceResponse();
                // No new Send follows the reset request, so the reset message is matched in the
                // same buffer after ResetInitiatedResponse, within WaitResetTimeout.
                if (Request(new ResetDeviceRequest(), new Response.ResetInitiatedResponse()) == null ||
                    !Receive(TimeSpan.FromMilliseconds(GpsSerialPortConstants.WaitResetTimeout), reset.TryMatch))
                {
                    Raise(Timeout, new TimeoutEventArgs(TimeoutReason.Request));
                    return;
                }
                // The device is reconnected to learn its security state; a silent device raises
                // Timeout with reason Connect and no DeviceReset.
                var response = Request(new ConnectRequest(), new ConnectResponse(), TimeoutReason.Connect);
                if (response != null)
                {
                    Raise(DeviceReset, new DeviceResetEventArgs(reset.Response, PortName, GetSecurityState(response),
                        response.LoginRequired, response.LoginCounter));
                }
            });
        }

        public void ReadRecordsInfo()
        {
            Enqueue(new RecordsInfoRequest(), new RecordsInfoResponse(),
                x => Raise(RecordsInfoReceived, new RecordsInfoEventArgs(x.Imei, x.FlashType, x.DataBlocks)));
        }

        /// <summary>
        /// Uploads the data blocks of the device's records, acknowledging each: RecordsDataReceived per block;
        /// one with no data when the upload was aborted (AbortRecords) or broke off.
        /// </summary>
        public void ReadRecords(int dataBlocks)
        {
            // Cleared before queuing, so an AbortRecords from an earlier upload does not stop this
            // one at once.
            _abortRecords = false;
            Enqueue(() =>
            {
                IRequestPacket request = new RecordsUploadRequest();
                // block counts from 1 to dataBlocks; tries counts the attempts at the current
                // block and is reset after each valid one.
                for (int block = 1, tries = 0; block <= dataBlocks; tries++)
                {
                    if (_abortRecords)
                    {
                        // Once an abort is asked for, every further request is the abort request
                        // until the device answers with an abort response.
                        request = new RecordsUploadAbortRequest();
                    }
                    RecordsDataResponse response = null;
                    Send(request);
                    // Matches only once a full line has arrived; response keeps the last parse, so
                    // after a timeout it may be an invalid response rather than null.
                    Receive(TimeSpan.FromMilliseconds(GpsSerialPortConstants.WaitProfileTimeout), text => text.Contains(Constants.CRLF) &&
                        ((response = new RecordsDataResponse(new MemoryStream(_received.ToArray()))).IsValid || response.Abort));
                    // Ends on no answer, an abort answer or the retry limit, with one event
                    // carrying no data; e.g. a block still unfinished when tries reaches 10 ends
                    // the upload.
                    if (response == null || response.Abort || tries == PacketRetryCount)
                    {
                        Raise(RecordsDataReceived, new RecordsDataReceivedEventArgs(false, null, block));
                        return;
                    }
                    // Every answer is reported, valid or not, so listeners also see failed
                    // attempts.
                    Raise(RecordsDataReceived, new RecordsDataReceivedEventArgs(response.IsValid, response.DataBytes, block));
                    if (response.IsValid)
                    {
                        block++;
                        // Set to -1 so that the loop's tries++ brings it back to 0 for the next
                        // block.
                        tries = -1;
                    }
                    // The acknowledgement carries whether the block was valid and is sent as the
                    // next loop's request.
                    request = new RecordsUploadAck(response.IsValid);
                }
                // After the last block, its acknowledgement still has to be sent.
                Send(request);
            });
        }

        /// <summary>
        /// Makes the running records upload stop at the next block.
        /// </summary>
        public void AbortRecords()
        {
            // Read by the worker before each block request.
            _abortRecords = true;
        }

        /// <summary>
        /// Puts the device into UART boot mode and sends the firmware file by YModem: FileTransmissionChanged
        /// for each step, the last one with the result.
        /// </summary>
        public void UpdateFirmware(string path)
        {
            Enqueue(() =>
            {
                IList<Packet> packets;
                try
                {
                    // Builds the YModem packets from the file; nothing is sent when that fails.
                    packets = PacketBuilder.BuildFromFile(path);
                }
                catch (Exception ex)
                {
                    _log.Error("Firmware file not sent.", ex);
                    // Read and access errors report Failed; any other build error is reported as
                    // FileTooBig.
                    RaiseTransmission(0, TransmissionState.TransmissionEnded, 0, 0,
                        ex is IOException || ex is UnauthorizedAccessException ? TransmissionResult.Failed : TransmissionResult.FileTooBig);
                    return;
                }
                int sent = 0;
                // The boot mode request is only written, not answered; SendFile then waits for the
                // receiver's first C.
                var result = Send(new UartBootModeSetRequest()) ? SendFile(packets, out sent) : TransmissionResult.Failed;
                // Progress is the percentage of packets acknowledged, in integer division, e.g. 37
                // of 150 gives 24.
                RaiseTransmission(sent * 100 / packets.Count, result == TransmissionResult.Success ? TransmissionState.FileTransmitted : TransmissionState.TransmissionEnded,
                    sent, packets.Count, result);
            });
        }

        private TransmissionResult SendFile(IList<Packet> packets, out int sent)
        {
            sent = 0;
            // The receiver's C asks for the first block; anything else, or no byte within the
            // timeout, fails before any block is sent.
            if (ReadSymbol() != SpecialSymbols.C)
            {
                return TransmissionResult.Failed;
            }
            RaiseTransmission(0, TransmissionState.UARTBootModeEntered, 0, packets.Count, TransmissionResult.None);
            for (int i = 0; i < packets.Count; i++)
            {
                // EndFile runs just before the last packet is written.
                if (i == packets.Count - 1 && !EndFile())
                {
                    return TransmissionResult.Failed;
                }
                var answer = SpecialSymbols.NACK;
                // A block is rewritten while the receiver answers NAK, at most PacketRetryCount
                // (10) times; a timeout, read as NULL, ends the retries.
                for (int tries = 0; answer == SpecialSymbols.NACK && tries < PacketRetryCount; tries++)
                {
                    _port.Write(packets[i].Buffer, 0, packets[i].Buffer.Length);
                    answer = ReadSymbol();
                }
                if (answer == SpecialSymbols.CAN)
                {
                    return TransmissionResult.InvalidFirmware;
                }
                // After the first block, the receiver must also send C again before data blocks
                // follow.
                if (answer != SpecialSymbols.ACK || (i == 0 && ReadSymbol() != SpecialSymbols.C))
                {
                    return TransmissionResult.Failed;
                }
                // sent counts acknowledged packets and is passed back for the final progress
                // event.
                sent = i + 1;
                RaiseTransmission(sent * 100 / packets.Count,
                    i == 0 ? TransmissionState.TransmissionStarted : TransmissionState.TransmissionProgressChanged, sent, packets.Count, TransmissionResult.None);
            }
            return TransmissionResult.Success;
        }

        /// <summary>
        /// Ends the file with EOT (sent twice when the receiver answers NAK), before the empty closing block.
        /// </summary>
        private bool EndFile()
        {
            var answer = SendSymbol(SpecialSymbols.EOT);
            if (answer == SpecialSymbols.NACK)
            {
                answer = SendSymbol(SpecialSymbols.EOT);
            }
            return answer == SpecialSymbols.ACK && ReadSymbol() == SpecialSymbols.C;
        }

        private SpecialSymbols SendSymbol(SpecialSymbols symbol)
        {
            _port.Write(new[] { (byte)symbol }, 0, 1);
            return ReadSymbol();
        }

        private SpecialSymbols ReadSymbol()
        {
            // Set on each read, because Receive switches the port to a 50 ms timeout.
            _port.ReadTimeout = GpsSerialPortConstants.WaitFileTransmissionTimeout;
            try
            {
                return (SpecialSymbols)_port.ReadByte();
            }
            catch (TimeoutException)
            {
                // A timeout is reported as the NULL symbol, so callers compare it like any other
                // answer.
                return SpecialSymbols.NULL;
            }
        }

        private void RaiseTransmission(int progress, TransmissionState state, int packetsSent, int packetsCount, TransmissionResult result)
        {
            Raise(FileTransmissionChanged, new FileTransmissionEventArgs(progress, state, packetsSent, packetsCount, result));
        }

        /// <summary>
        /// SecurityStatusChanged: Secured when a keyword was saved or changed, None when security went off,
        /// Unknown when the device refused.
        /// </summary>
        private void ChangeSecurity(IRequestPacket request)
        {
            Enqueue(request, new ConfSecurityResponse(), x => Raise(SecurityStatusChanged, new SecurityStatusEventArgs(
                x.NewKeywordSaved || x.KeywordChanged ? SecurityState.Secured : x.SecurityOff ? SecurityState.None : SecurityState.Unknown)));
        }

        private void RaiseSimPinState()
        {
            var response = Request(new SimPinRequest(), new Response.SimPinResponse());
            if (response != null)
            {
                Raise(SimPinReceived, new SimPinEventArgs(response.PinState, response.Response));
            }
        }

        private bool RaiseConnected()
        {
            var response = Request(new ConnectRequest(), new ConnectResponse(), TimeoutReason.Connect);
            if (response != null)
            {
                Raise(Connected, new FM11XXFoundEventArgs(response.Imei, response.FirmwareVersion, GetSecurityState(response),
                    response.LoginRequired, response.LoginCounter));
            }
            return response != null;
        }

        /// <summary>
        /// A device that asks for a login and has no login tries left is locked.
        /// </summary>
        private static SecurityState GetSecurityState(ConnectResponse response)
        {
            return response.LoginRequired && response.LoginCounter == 0 ? SecurityState.Locked : SecurityState.Secured;
        }

        /// <summary>
        /// Pairs each packet that was replaced by its default with the line received for it.
        /// </summary>
        private static Dictionary<string, string> GetCorrectedPackets(IList<IFillProfile> fillers, string received)
        {
            // Responses of the valid fillers; received lines equal to them, once the CRLF removed
            // by the split is restored, are dropped.
            var matched = fillers.Where(x => x.IsValid).Select(x => x.Response).ToList();
            var lines = received.Split(new[] { Constants.CRLF }, StringSplitOptions.RemoveEmptyEntries)
                .Where(line => !matched.Contains(line + Constants.CRLF)).ToList();
            var corrected = new Dictionary<string, string>();
            foreach (var filler in fillers.Where(x => !x.IsValid))
            {
                // The name is the default up to and including the first ':' at index 2 or later,
                // e.g. "X:YZ:5" gives "X:YZ:"; with no such ':' it is empty and matches any line.
                var name = filler.DefaultValue.Substring(0, filler.DefaultValue.IndexOf(':', 2) + 1);
                var line = lines.FirstOrDefault(x => x.StartsWith(name, StringComparison.Ordinal)) ?? name;
                // Removing the used line lets two fillers with the same name take different lines;
                // when no line matched, the name itself becomes the key.
                lines.Remove(line);
                corrected[line] = filler.DefaultValue;
            }
            return corrected;
        }

        private string Read(ReadCommand<IRequestPacket, IFillProfile> command)
        {
            command.Reset();
            Send(command.Request);
            // Waits until every filler is valid or matches the text; fillers already valid are not
            // matched again.
            Receive(TimeSpan.FromMilliseconds(GpsSerialPortConstants.WaitProfileTimeout),
                text => command.ResponsePackets.Count(x => x.IsValid || x.TryMatch(text)) == command.ResponsePackets.Count);
            // The text is returned even after a timeout, for GetCorrectedPackets.
            return ReceivedText;
        }

        private T Request<T>(RequestPacketBase<T> request) where T : Response.ResponsePacketBase, new()
        {
            return Request(request, request.ResponsePacket);
        }

        /// <summary>
        /// Sends the request and waits for the response within its timeout: the response, or null after Timeout
        /// (none when no reason is given).
        /// </summary>
        private T Request<T>(IRequestPacket request, T response, TimeoutReason? reason = TimeoutReason.Request) where T : Response.ResponsePacketBase
        {
            // Send fails only with no open port; then no read is tried and the timeout is raised
            // at once.
            if (Send(request) && Receive(response.Timeout, response.TryMatch))
            {
                return response;
            }
            if (reason != null)
            {
                Raise(Timeout, new TimeoutEventArgs(reason.Value));
            }
            return null;
        }

        private bool Send(IRequestPacket request)
        {
            if (_port == null)
            {
                return false;
            }
            _log.DebugFormat("Request {0}", request.Request);
            // Old input is discarded, so the response is matched only against bytes that follow
            // this request.
            _port.DiscardInBuffer();
            _received.SetLength(0);
            var bytes = GpsSerialPortConstants.Encoding.GetBytes(request.Request);
            _port.Write(bytes, 0, bytes.Length);
            return true;
        }

        private string ReceivedText => GpsSerialPortConstants.Encoding.GetString(_received.ToArray());

        /// <summary>
        /// Reads from the port until the text received since the last request is matched, or the timeout passes.
        /// </summary>
        private bool Receive(TimeSpan timeout, Func<string, bool> matched)
        {
            if (_port == null)
            {
                return false;
            }
            var buffer = new byte[4096];
            var watch = Stopwatch.StartNew();
            // Short reads keep the loop checking the predicate and the elapsed time about every 50
            // ms.
            _port.ReadTimeout = 50;
            // The predicate sees all text since the last Send each time, so it may match before
            // any read.
            while (!matched(ReceivedText))
            {
                if (watch.Elapsed > timeout)
                {
                    _log.DebugFormat("No response within {0}: {1}", timeout, ReceivedText);
                    return false;
                }
                try
                {
                    // Read returns the number of bytes it read, and those bytes are appended to
                    // the receive buffer.
                    _received.Write(buffer, 0, _port.Read(buffer, 0, buffer.Length));
                }
                catch (TimeoutException)
                {
                }
            }
            return true;
        }

        private bool OpenPort(string portName)
        {
            // Only one port is open at a time.
            ClosePort();
            try
            {
                _port = new SerialPort(portName, BaudRate);
                _port.Open();
                return true;
            }
            catch (Exception ex)
            {
                _log.Error("Port " + portName + " not opened.", ex);
                // A failed open leaves no port, so later Send and Receive calls return false.
                _port = null;
                Raise(PortCrash, new PortCrashEventArgs(portName));
                return false;
            }
        }

        private void ClosePort()
        {
            if (_port != null)
            {
                _port.Close();
                _port = null;
            }
        }

        private void Enqueue(Action job)
        {
            _jobs.Add(job);
        }

        /// <summary>
        /// Queues a request whose response, when it comes, is handed to answered.
        /// </summary>
        private void Enqueue<T>(IRequestPacket request, T response, Action<T> answered, TimeoutReason reason = TimeoutReason.Request)
            where T : Response.ResponsePacketBase
        {
            Enqueue(() =>
            {
                // answered runs only when the response arrived; a timeout raises Timeout with the
                // given reason.
                if (Request(request, response, reason) != null)
                {
                    answered(response);
                }
            });
        }

        private void Run(Action job)
        {
            // Taken before the job runs, because a failing job may close the port and lose its
            // name.
            var portName = PortName;
            try
            {
                job();
            }
            catch (Exception ex)
            {
                _log.Error("Port job failed.", ex);
                try
                {
                    ClosePort();
                }
                catch (IOException)
                {
                    // Closing can throw IOException; the reference is dropped anyway.
                    _port = null;
                }
                Raise(PortCrash, new PortCrashEventArgs(PortName ?? portName));
            }
        }

        private void Raise<T>(EventHandler<T> handler, T e) where T : EventArgs
        {
            // Handlers run on the worker thread; nothing is raised when there are no subscribers.
            handler?.Invoke(this, e);
        }
    }
}

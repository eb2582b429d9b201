/*
 * Receives a device profile over an accepted TCP connection and turns it into a list of id/value
 * parameters. Read drives the exchange in a fixed order. First comes an IMEI with a length prefix,
 * answered by one ack or nack byte. Next a fixed number of framed packets is read, and their
 * CRC-checked payloads are joined into one buffer. That buffer is parsed into GpsTcpParameter
 * entries, which are checked for duplicates, and after a pause a last byte is sent. Progress goes
 * out through Status, Progress and ProgressChanged, and a failure is kept in Error rather than
 * thrown.
 */
using System;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using FM10XXConfigurator.Common;
using Jalterex;
using Jalterex.Logging;

namespace FM10XXConfigurator.Protocol
{
    /// <summary>
    /// One parsed setting holding its id and the raw value bytes cut from the payload; the
    /// parameterless constructor leaves Id at 0 and Value null.
    /// </summary>
    public sealed class GpsTcpParameter
    {
        public GpsTcpParameter()
            : this(0, null)
        {
        }

        public GpsTcpParameter(GpsTcpParameterId id)
            : this(id, null)
        {
        }

        public GpsTcpParameter(GpsTcpParameterId id, byte[] value)
        {
            Id = id;
            Value = value;
        }

        public GpsTcpParameterId Id { get; set; }

        public byte[] Value { get; set; }
    }

    public sealed class GpsTcpClient : IDisposable
    {
        /// <summary>
        /// Raised with EventArgs.Empty, so handlers must read Status and Progress from the sender.
        /// </summary>
        public event EventHandler ProgressChanged;

        private const int SocketTransmissionTimeout = 100000;

        /// <summary>
        /// Socket timeouts are in milliseconds, so a silent peer can block a read or write for up
        /// to 100 seconds.
        /// </summary>
        private const int SocketReceiveTimeout = 100000;

        private const int SocketSendTimeout = 100000;

        /// <summary>
        /// Pause in milliseconds before the final ACK_LAST_PACKET byte is sent.
        /// </summary>
        private const int SendLastPacketDelay = 3000;

        /// <summary>
        /// Smallest frame: nine header bytes plus two CRC bytes, read first before any length is
        /// known.
        /// </summary>
        private const int MIN_BUFFER_SIZE = 0x0B;

        /// <summary>
        /// Size of the receive buffer, and also the modulus ParsePackets uses to spot operator-code
        /// ids; 1000 bytes fits the largest frame, 9 + 989 + 2.
        /// </summary>
        private const int MAX_BUFFER_SIZE = 0x03E8;

        /// <summary>
        /// Total length counts the codec id and the two config-length bytes on top of the config
        /// data, so it must exceed the config length by exactly three.
        /// </summary>
        private const int TOTAL_CONFIG_LENGTH_DIFF = 3;

        /// <summary>
        /// Largest accepted total length, which with the rule above caps config data at 989 bytes.
        /// </summary>
        private const int MAX_TOTAL_LENGTH = 992;

        /// <summary>
        /// Frame layout: bytes 0 to 3 hold the preamble, 4 to 5 the total length, 6 the codec id, 7
        /// to 8 the config length, then config data from 9, then two CRC bytes. The CRC covers
        /// everything from byte 6 to the end of the data.
        /// </summary>
        private const int PREAMBLE_OFFSET = 0;

        private const int TOTAL_LENGTH_OFFSET = 4;

        private const int CODEC_ID_OFFSET = 6;

        private const int CONFIG_LENGTH_OFFSET = 7;

        private const int CONFIG_DATA_OFFSET = 9;

        private const int CRC_DATA_OFFSET = 6;

        private const uint PREAMBLE = 0x00000000;

        private const byte CODEC_ID = 0x07;

        /// <summary>
        /// A profile always arrives as exactly this many frames.
        /// </summary>
        private const int PACKET_COUNT = 11;

        /// <summary>
        /// Longest value an ordinary length-prefixed parameter may have; id 9000 is exempt.
        /// </summary>
        private const byte MAX_PARAM_LENGTH = 56;

        /// <summary>
        /// Single reply bytes: ACK_OK or NACK answer the IMEI, and ACK_LAST_PACKET is sent once the
        /// profile has been parsed and checked.
        /// </summary>
        private const byte ACK_OK = 0x01;

        private const byte ACK_LAST_PACKET = 0x07;

        private const byte NACK = 0x00;

        private static readonly ILog Log = LogManager.GetLogger(typeof(GpsTcpClient));

        private readonly TcpClient _client;

        private readonly Stream _stream;

        private readonly BinaryReader _binaryReader;

        private readonly BinaryWriter _binaryWriter;

        private string _imei;

        private Exception _exception;

        private readonly System.Collections.Generic.List<GpsTcpParameter> _parameters =
            new System.Collections.Generic.List<GpsTcpParameter>();

        /// <summary>
        /// Config payloads of all frames joined in arrival order. ReadPackets writes it and
        /// ParsePackets reads it, so a parameter may straddle two frames.
        /// </summary>
        private byte[] _packetsData;

        /// <summary>
        /// Expects a connected client, since GetStream throws otherwise; the reader and writer
        /// share the one network stream.
        /// </summary>
        public GpsTcpClient(TcpClient client)
        {
            _client = client;
            _stream = _client.GetStream();
            _binaryReader = new BinaryReader(_stream);
            _binaryWriter = new BinaryWriter(_stream);
            _client.ReceiveTimeout = SocketReceiveTimeout;
            _client.SendTimeout = SocketSendTimeout;
        }

        ~GpsTcpClient()
        {
            Dispose(false);
        }

        public void Dispose()
        {
            Dispose(true);
        }

        /// <summary>
        /// Closes the reader, writer, stream and client on both paths; only the explicit Dispose
        /// suppresses the finalizer.
        /// </summary>
        private void Dispose(bool isDisposing)
        {
            if (isDisposing)
            {
                GC.SuppressFinalize(this);
            }
            _binaryReader.Close();
            _binaryWriter.Close();
            _stream.Close();
            _client.Close();
        }

        /// <summary>
        /// Exception stored by a failed Read stage; a failed IMEI read returns without touching it.
        /// </summary>
        public Exception Error => _exception;

        public System.Collections.Generic.IList<GpsTcpParameter> Parameters => _parameters;

        public string IMEI => _imei;

        public string Status { get; set; }

        /// <summary>
        /// Percent from 0 to 100 while parsing, and null for status-only reports.
        /// </summary>
        public int? Progress { get; set; }

        /// <summary>
        /// Runs the full receive sequence and never throws. Each stage's failure is wrapped with a
        /// stage message and stored in Error, so callers check Error after it returns. Parameters
        /// is cleared first, so a failed run can leave a partial list.
        /// </summary>
        public void Read()
        {
            try
            {
                _parameters.Clear();

                // On this path a NACK has already gone out, and Error keeps its previous value.
                if (!ReadIMEI())
                {
                    Log.Error("Failed to receive IMEI from device.");
                    return;
                }

                if (Log.IsDebugEnabled)
                {
                    Log.DebugFormat("Received IMEI from device {0}.", IMEI);
                }

                try
                {
                    ReadPackets();
                }
                catch (Exception ex)
                {
                    if (Log.IsErrorEnabled)
                    {
                        Log.ErrorFormat("Error receiving data from device: {0}", ex.Message);
                    }
                    throw new Exception("Error receiving data from device.", ex);
                }

                try
                {
                    ParsePackets();
                }
                catch (Exception ex)
                {
                    if (Log.IsErrorEnabled)
                    {
                        Log.ErrorFormat("Error parsing data received from device: {0}", ex.Message);
                    }
                    throw new Exception("Error parsing data received from device.", ex);
                }

                try
                {
                    ValidateParameters();
                }
                catch (Exception ex)
                {
                    if (Log.IsErrorEnabled)
                    {
                        Log.ErrorFormat("Error validating data from device: {0}", ex.Message);
                    }
                    throw new Exception("Error validating data from device.", ex);
                }

                // The wait and the final 0x07 byte come only after parsing and validation succeed;
                // an earlier failure means this byte is never sent.
                Thread.Sleep(SendLastPacketDelay);
                Send(ACK_LAST_PACKET);

                if (Log.IsDebugEnabled)
                {
                    Log.DebugFormat("Completed reading profile from device {0}.", IMEI);
                }

                ReportProgress("Done.");
            }
            catch (Exception ex)
            {
                _exception = ex;
            }
        }

        /// <summary>
        /// Passes the two-byte length prefix through Bytes.Swap, and a stream that ends before it
        /// makes ReadUInt16 throw, which Read stores. ReadBytes returns fewer bytes only when the
        /// stream ends, which is answered with NACK and false. Otherwise the method sends ACK_OK
        /// and decodes the bytes as UTF-8.
        /// </summary>
        private bool ReadIMEI()
        {
            var imeiLen = Bytes.Swap(_binaryReader.ReadUInt16());
            Log.DebugFormat("IMEI LENGTH: {0}", imeiLen);
            var buffer = _binaryReader.ReadBytes(imeiLen);
            var length = buffer.Length;
            Log.DebugFormat("IMEI BUFFER: {0}", string.Join(" ", buffer.Select(x => x.ToString("X2")).ToArray()));

            if (length < imeiLen)
            {
                Send(NACK);
                ReportProgress("Unable to read from device.");
                return false;
            }

            Send(ACK_OK);
            _imei = Encoding.UTF8.GetString(buffer);
            ReportProgress("Received IMEI from device.");
            return true;
        }

        /// <summary>
        /// Reads exactly PACKET_COUNT frames and concatenates their payloads. For example, payloads
        /// of 989 and 120 bytes become one 1109-byte buffer, with the second starting at offset
        /// 989.
        /// </summary>
        private void ReadPackets()
        {
            var data = new System.Collections.Generic.List<byte[]>();

            for (var i = 1; i <= PACKET_COUNT; i++)
            {
                var packetBuffer = ReadPacketBuffer();

                if (Log.IsInfoEnabled)
                {
                    Log.InfoFormat("Received packet {0}", i);
                }

                if (Log.IsDebugEnabled)
                {
                    Log.DebugFormat("Packet #{0}:\n{1}", i, packetBuffer.ToString(" ", 20));
                }

                data.Add(packetBuffer);
            }

            var length = data.Select(x => x.Length).Sum();
            var all = new byte[length];
            var offset = 0;
            for (var i = 0; i < data.Count; i++)
            {
                Array.Copy(data[i], 0, all, offset, data[i].Length);
                offset += data[i].Length;
            }

            _packetsData = all;
        }

        /// <summary>
        /// Walks the joined payload as records that each begin with a two-byte id.
        /// </summary>
        private void ParsePackets()
        {
            ReportProgress("Parsinng parameters.", 0);

            var buffer = _packetsData;
            var offset = 0;
            // The loop runs while at least three bytes remain, enough for an id and a length byte,
            // so a shorter tail is ignored.
            while (offset + TOTAL_CONFIG_LENGTH_DIFF <= buffer.Length)
            {
                var parameterId = BitConverter.ToUInt16(buffer, offset);
                offset += 2;

                // Ids whose remainder modulo 1000 is 271, such as 271 or 1271, have no length byte
                // and take a fixed 200 bytes.
                if (parameterId % MAX_BUFFER_SIZE == 271)
                {
                    var value = ReadOperatorCodes(parameterId, buffer, ref offset);
                    AddParameter(parameterId, value);
                }
                else if (parameterId == 9001)
                {
                    // Id 9001 also has no length byte; it expands into 160 separate parameters.
                    ReadEventData(parameterId, buffer, ref offset);
                }
                else
                {
                    // Every other id is followed by one length byte and then that many value
                    // bytes.
                    var parameterLength = buffer[offset++];
                    if (Log.IsDebugEnabled)
                    {
                        Log.DebugFormat("Parameter: {0}, value length: {1}", (GpsTcpParameterId)parameterId, parameterLength);
                    }
                    string errorMessage;
                    // A value that runs past the buffer, is longer than 56 bytes (except id 9000),
                    // or is empty fails the whole parse.
                    if (offset + parameterLength > buffer.Length)
                    {
                        errorMessage = $"The parameter {(GpsTcpParameterId)parameterId} value falls outside the bounds of the packet.";
                        Log.Error(errorMessage);
                        throw new Exception(errorMessage);
                    }
                    if (parameterId != 9000 && parameterLength > MAX_PARAM_LENGTH)
                    {
                        errorMessage = $"The parameter {(GpsTcpParameterId)parameterId} value length exceeds maxium of {MAX_PARAM_LENGTH}.";
                        Log.Error(errorMessage);
                        throw new Exception(errorMessage);
                    }
                    if (parameterLength == 0)
                    {
                        errorMessage = $"The parameter {(GpsTcpParameterId)(parameterId % MAX_BUFFER_SIZE)} value length is zero.";
                        Log.Error(errorMessage);
                        throw new Exception(errorMessage);
                    }
                    var value = new byte[parameterLength];
                    Array.Copy(buffer, offset, value, 0, parameterLength);
                    offset += parameterLength;
                    var parameter = new GpsTcpParameter
                    {
                        Id = (GpsTcpParameterId)parameterId,
                        Value = value
                    };

                    AddParameter(parameter);

                    // The percentage is rounded to nearest: offset 333 of 1000 gives 33.3 + 0.5,
                    // which truncates to 33. Only this branch reports a percentage.
                    ReportProgress("Parsinng parameters.", (int)(offset * 100f / buffer.Length + 0.5f));
                }
            }

            ReportProgress("Completed parsing parameters.");
        }

        /// <summary>
        /// Groups parameters by id and only logs each repeated id, with all its values, as
        /// warnings. Nothing is removed and nothing is thrown, so Read goes on.
        /// </summary>
        private void ValidateParameters()
        {
            var parametersGroup =
                from parameter in _parameters
                group parameter by parameter.Id;

            var duplicateParameterUnits =
                from @group in parametersGroup
                where @group.Count() > 1
                select @group;

            foreach (var group in duplicateParameterUnits)
            {
                if (Log.IsWarnEnabled)
                {
                    Log.WarnFormat("Duplicate parameter {0}, [0x{1:X4}]", group.Key, (ushort)group.Key);
                    foreach (var parameter in group)
                    {
                        Log.WarnFormat("Value: {0}", parameter.Value.ToString(" ", int.MaxValue));
                    }
                }
            }
        }
        
        /// <summary>
        /// Copies 50 four-byte entries (200 bytes) straight after the id and advances offset past
        /// them. If the buffer ends early the indexing throws, and Read reports that as a parse
        /// error.
        /// </summary>
        private byte[] ReadOperatorCodes(ushort paramId, byte[] buffer, ref int offset)
        {
            var value = new byte[0x0032 * 4];
            for (var i = 0; i < 0x0032; i++)
            {
                value[i * 4] = buffer[offset++];
                value[i * 4 + 1] = buffer[offset++];
                value[i * 4 + 2] = buffer[offset++];
                value[i * 4 + 3] = buffer[offset++];
            }
            return value;
        }

        /// <summary>
        /// Reads 40 fixed records of 94 bytes each (3760 in all): three single-byte values and a
        /// 91-byte block. Record i goes under ids 10000 + 10·i through +3, so record 2 gives 10020,
        /// 10021, 10022 and 10023.
        /// </summary>
        private void ReadEventData(ushort paramId, byte[] buffer, ref int offset)
        {
            for (var i = 0; i < 40; i++)
            {
                var eventMsgId = (ushort)(10000 + i * 10);
                var enableInputId = (ushort)(eventMsgId + 1);
                var enableOutputId = (ushort)(eventMsgId + 2);
                var activeId = (ushort)(eventMsgId + 3);

                var activeValue = new byte[91];

                // The 91-byte block starts after the three single bytes, which is why offset
                // advances by 94 per record.
                Array.Copy(buffer, offset + 3, activeValue, 0, activeValue.Length);

                AddParameter(eventMsgId, new[] { buffer[offset] });
                AddParameter(enableInputId, new[] { buffer[offset + 1] });
                AddParameter(enableOutputId, new[] { buffer[offset + 2] });
                AddParameter(activeId, activeValue);

                offset += activeValue.Length + 3;

                if (Log.IsDebugEnabled)
                {
                    Log.DebugFormat(
                        "Adding SmsEvent {0} [{1}, {2}, {3}, {4}]",
                        i + 1,
                        (GpsTcpParameterId)eventMsgId,
                        (GpsTcpParameterId)enableInputId,
                        (GpsTcpParameterId)enableOutputId,
                        (GpsTcpParameterId)activeId);
                }
            }
        }

        /// <summary>
        /// Reads one frame in two phases: first exactly 11 bytes to check the header, then the rest
        /// up to the length the header announces. The loops exist because Stream.Read may return
        /// fewer bytes than asked. A return of 0 means the peer closed and raises IOException. Only
        /// the config data is returned.
        /// </summary>
        private byte[] ReadPacketBuffer()
        {
            var buffer = new byte[MAX_BUFFER_SIZE];
            var bufferOffset = 0;
            var countRead = 0;
            while (bufferOffset < MIN_BUFFER_SIZE)
            {
                countRead = _stream.Read(buffer, bufferOffset, MIN_BUFFER_SIZE - bufferOffset);
                if (countRead <= 0)
                {
                    var exceptionMessage = "The client stream contains invalid/no data.";
                    Log.Error(exceptionMessage);
                    throw new IOException(exceptionMessage);
                }
                bufferOffset += countRead;
            }

            // The preamble is passed through Bytes.Swap and must equal PREAMBLE.
            var preamble = Bytes.Swap(BitConverter.ToUInt32(buffer, PREAMBLE_OFFSET));
            if (preamble != PREAMBLE)
            {
                var exceptionMessage = $"The recieved packet has invalid preamble 0x{preamble:X8}.";
                Log.Error(exceptionMessage);
                throw new Exception(exceptionMessage);
            }

            var totalLength = BitConverter.ToUInt16(buffer, TOTAL_LENGTH_OFFSET);

            var codecId = buffer[CODEC_ID_OFFSET];
            if (codecId != CODEC_ID)
            {
                var exceptionMessage = $"The recieved packet has invalid codec id 0x{codecId:X2}.";
                Log.Error(exceptionMessage);
                throw new Exception(exceptionMessage);
            }

            var configLength = BitConverter.ToUInt16(buffer, CONFIG_LENGTH_OFFSET);

            // For example, a config length of 100 requires a total length of 103.
            if ((totalLength - configLength) != TOTAL_CONFIG_LENGTH_DIFF)
            {
                var exceptionMessage = $"The recieved packet total length 0x{totalLength:X4} " +
                                       $"and config length 0x{configLength:X4} don't match.";
                Log.Error(exceptionMessage);
                throw new Exception(exceptionMessage);
            }

            if (totalLength > MAX_TOTAL_LENGTH)
            {
                var exceptionMessage = $"The recieved packet is too large {totalLength + 8}.";
                Log.Error(exceptionMessage);
                throw new Exception(exceptionMessage);
            }

            // Frame size is header plus data plus CRC. A config length of 100 gives 111 bytes, so
            // the second loop reads 100 more after the first 11; a config length of 0 gives 11 and
            // skips that loop.
            var wholeLength = CONFIG_DATA_OFFSET + configLength + 2;

            while (bufferOffset < wholeLength)
            {
                countRead = _stream.Read(buffer, bufferOffset, wholeLength - bufferOffset);
                if (countRead <= 0)
                {
                    var exceptionMessage = "The client stream contains invalid data.";
                    Log.Error(exceptionMessage);
                    throw new IOException(exceptionMessage);
                }
                bufferOffset += countRead;
            }

            // The received CRC is the last two bytes read. The computed one covers codec id,
            // config length and data, configLength + 3 bytes from byte 6, so for length 100 that
            // is bytes 6 to 108 against the CRC in 109 to 110.
            var recievedCrc = BitConverter.ToUInt16(buffer, bufferOffset - 2);
            var calculatedCrc = (ushort)LorraLin.Crc16.CalcCrc16(buffer, CRC_DATA_OFFSET, configLength + TOTAL_CONFIG_LENGTH_DIFF, 0xA001, 0x0000);

            if (calculatedCrc != recievedCrc)
            {
                var exceptionMessage = $"CRC check failed. Expected value 0x{calculatedCrc:X4}, sent value 0x{recievedCrc:X4}.";
                Log.Error(exceptionMessage);
                throw new Exception(exceptionMessage);
            }

            var buff = new byte[configLength];
            Array.Copy(buffer, CONFIG_DATA_OFFSET, buff, 0, configLength);

            return buff;
        }

        /// <summary>
        /// Logs a repeated id as an error but still appends it, so Parameters can hold several
        /// entries with one id.
        /// </summary>
        private void AddParameter(GpsTcpParameter parameter)
        {
            if (_parameters.Any(x => x.Id == parameter.Id))
            {
                Log.ErrorFormat("Duplicate parameter: {0}, {1}", parameter.Id, parameter.Value.ToString(" ", int.MaxValue));
            }
            _parameters.Add(parameter);
        }

        /// <summary>
        /// Both id/value overloads funnel into the GpsTcpParameter overload, so every stored
        /// parameter passes the duplicate check.
        /// </summary>
        private void AddParameter(ushort id, byte[] value)
        {
            AddParameter((GpsTcpParameterId)id, value);
        }

        private void AddParameter(GpsTcpParameterId id, byte[] value)
        {
            AddParameter(new GpsTcpParameter(id, value));
        }

        private void SendACK()
        {
            Send(ACK_OK);
        }

        private void SendNACK()
        {
            Send(NACK);
        }

        /// <summary>
        /// Flushes right after the single byte so the reply leaves at once.
        /// </summary>
        private void Send(byte operationCode)
        {
            _binaryWriter.Write(operationCode);
            _binaryWriter.Flush();
        }

        /// <summary>
        /// Status-only report: clears Progress to null, then raises ProgressChanged.
        /// </summary>
        private void ReportProgress(string status)
        {
            Progress = null;
            Status = status;
            OnProgressChanged();
        }

        /// <summary>
        /// Sets both values before raising the event, so a handler sees a matching pair.
        /// </summary>
        private void ReportProgress(string status, int percent)
        {
            Progress = percent;
            Status = status;
            OnProgressChanged();
        }

        private void OnProgressChanged()
        {
            ProgressChanged?.Invoke(this, EventArgs.Empty);
        }
    }
}

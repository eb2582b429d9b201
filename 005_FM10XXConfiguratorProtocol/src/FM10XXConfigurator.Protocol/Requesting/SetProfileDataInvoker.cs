/*
 * Builds, by reflection, one request packet for the given profile from each ProfileSet type in
 * this assembly, and exposes them through Packets. Each type is constructed with a (Profile, bool)
 * constructor if it has one, otherwise with a (Profile) constructor. A ProfileSetSmsEvent type
 * also produces one extra packet for each further SmsEvent row. Any exception is logged, and
 * Packets then keeps whatever was built before it.
 */
using System;
using System.Reflection;
using FM10XXConfigurator.Common;
using Jalterex.Logging;

namespace FM10XXConfigurator.Protocol.Requesting
{
    internal class SetProfileDataInvoker
    {
        private readonly IRequestPacket[] _packets;

        private readonly ILog _log = LogManager.GetLogger("GpsSerialPort");


        public SetProfileDataInvoker(Profile profile, bool simpleCfgCompare = false)
        {
            //Clear SMS Event row index.
            profile.SMSEventCurNum.Rows.Clear();
            profile.SMSEventCurNum.Rows.Add(new Object[] {0});

            // The array starts empty and grows by one slot per packet.
            _packets = new IRequestPacket[0];
            try
            {
                Assembly asm = Assembly.GetExecutingAssembly();
                foreach (Type type in asm.GetTypes())
                {
                    if (type.FullName.StartsWith("FM10XXConfigurator.Protocol.Requesting.ProfileSet"))
                    {
                        // GetConstructor finds only public instance constructors. If a type has
                        // neither signature, the fallback ctor is null, Invoke throws, and the
                        // rest of the scan is abandoned.
                        ConstructorInfo ctor = type.GetConstructor(new[] { typeof(Profile), typeof(bool) });
                        IRequestPacket p;

                        if (null != ctor)
                        {
                            p = (IRequestPacket)ctor.Invoke(new Object[] { profile, simpleCfgCompare });
                        }
                        else
                        {
                            ctor = type.GetConstructor(new[] { typeof(Profile) });
                            p = (IRequestPacket)ctor.Invoke(new Object[] { profile });
                        }

                        Array.Resize(ref _packets, _packets.Length + 1);
                        _packets[_packets.Length - 1] = p;

                        if (null != ctor && p.GetType().ToString() ==
                            "FM10XXConfigurator.Protocol.Requesting.ProfileSetSmsEvent")
                        {
                            // Rows 1 to SmsEvent.Count - 1 each get their own packet, with
                            // CurRowIndex written before each construction. For example, three
                            // events give packets for indexes 0, 1 and 2.
                            for (int i = 1; i < profile.SmsEvent.Count; i++)
                            {
                                profile.SMSEventCurNum.Rows[0]["CurRowIndex"] = i;
                                p = (IRequestPacket)ctor.Invoke(new Object[] { profile});

                                Array.Resize(ref _packets, _packets.Length + 1);
                                _packets[_packets.Length - 1] = p;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                _log.Error("SetProfileDataInvoker().", ex);
            }
        }

        public virtual IRequestPacket[] Packets
        {
            get { return _packets; }
        }
    }
}

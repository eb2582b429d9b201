/*
 * Sends the same packets as SetProfileDataInvoker for a Profile, but marks the packets that
 * support it for simple-configuration comparison.
 */
using System.Linq;
using FM10XXConfigurator.Common;

namespace FM10XXConfigurator.Protocol.Requesting
{
    internal class SimpleConfigurationDataInvoker : SetProfileDataInvoker
    {
        public SimpleConfigurationDataInvoker(Profile profile)
            : base(profile)
        {
        }

        public override IRequestPacket[] Packets
        {
            get
            {
                // The flag is set again on every read of Packets; packets of other types are
                // returned unchanged.
                foreach (var e in base.Packets.OfType<ISimpleConfigurationComparePacket>())
                {
                    e.SimpleConfigurationCompare = true;
                }

                return base.Packets;
            }
        }
    }
}

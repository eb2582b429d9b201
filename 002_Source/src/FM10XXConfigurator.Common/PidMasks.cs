/*
 * Holds five 32-bit masks, four named for PID ranges 01–20 through 61–80 and one for internal
 * PIDs. Their values are fixed at construction, because the setters are private.
 */
namespace FM10XXConfigurator.Common
{
    public class PidMasks
    {
        public PidMasks(uint pids01_20, uint pids21_40, uint pids41_60, uint pids61_80, uint internalPids)
        {
            Pids01_20 = pids01_20;
            Pids21_40 = pids21_40;
            Pids41_60 = pids41_60;
            Pids61_80 = pids61_80;
            InternalPids = internalPids;
        }

        public uint Pids01_20 { get; private set; }
        public uint Pids21_40 { get; private set; }
        public uint Pids41_60 { get; private set; }
        public uint Pids61_80 { get; private set; }
        public uint InternalPids { get; private set; }
    }
}

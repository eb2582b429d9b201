/*
 * Decides whether one PID is supported by reading one bit from five 32-bit PID masks. Each call
 * rebuilds the mask array from the given PidMasks, picks the mask for the PID's 32-wide block, and
 * reads the bit counting from the most significant end.
 */
using System.Collections;
using FM10XXConfigurator.Common;
using FM10XXConfigurator.Configuration.Extensions;
using System;

namespace FM10XXConfigurator.Configuration.Obd
{
	public class PidAvailability : IPidAvailability
	{
		private const int MaskLength = 32;
		private readonly byte _pid;
		private uint[] _pidMasks;

		public PidAvailability(byte pid)
		{
			_pid = pid;
		}

		public bool IsAvailable(Profile profile, PidMasks pidMasks)
		{
			InitializePidMasks(pidMasks);
			var actualPidMask = GetPidMask();
			// Bit offset inside the block, counted from the top bit: PID 12 gives 11, so index 31
			// - 11 = 20, which is bit 20 of the mask on a little-endian host.
			var pidBitPosition = (_pid - 1) % MaskLength;
			var pidMaskBytes = BitConverter.GetBytes(actualPidMask);
			var bitArray = new BitArray(pidMaskBytes);
			return bitArray[bitArray.Length - 1 - pidBitPosition];
		}

		private void InitializePidMasks(PidMasks pidMasks)
		{
			_pidMasks = new[]
			{
				pidMasks.Pids01_20,
				pidMasks.Pids21_40,
				pidMasks.Pids41_60,
				pidMasks.Pids61_80,
				pidMasks.InternalPids
			};
		}

		private uint GetPidMask()
		{
			var maskIndex = (_pid - 1) / MaskLength;
			// PIDs past the five masks (161 and up) count as available.
			if (maskIndex >= _pidMasks.Length) return uint.MaxValue;
			return _pidMasks[maskIndex];
		}
	}
}

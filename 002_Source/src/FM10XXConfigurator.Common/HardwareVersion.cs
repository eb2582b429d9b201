namespace FM10XXConfigurator.Common
{
	/// <summary>
	/// Hardware version text of a device (the answer to .get_hw).
	/// </summary>
	public class HardwareVersion
	{
		public HardwareVersion(string version)
		{
			// Kept as given; ToString returns it unchanged, null included.
			Version = version;
		}

		public string Version { get; private set; }

		public override string ToString()
		{
			return Version;
		}
	}

	/// <summary>
	/// Hardware revision of the connected device: the parts it is fitted with.
	/// </summary>
	public class HardwareRevision
	{
		/// <summary>
		/// False unless set; nothing here reads it from the device.
		/// </summary>
		public bool OBD { get; set; }
	}
}

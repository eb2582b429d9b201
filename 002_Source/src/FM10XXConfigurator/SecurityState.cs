namespace FM10XXConfigurator
{
	/// <summary>
	/// Configurator security state of a device.
	/// </summary>
	public enum SecurityState
	{
		/// <summary>
		/// Unknown is the first member, so it is the default value. AskLogin treats only Locked
		/// specially.
		/// </summary>
		Unknown,
		None,
		Secured,
		Locked,
		PermanentlyLocked
	}
}

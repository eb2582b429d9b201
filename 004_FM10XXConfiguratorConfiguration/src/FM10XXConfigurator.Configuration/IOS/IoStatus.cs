namespace FM10XXConfigurator.Common.IOS
{
	/// <summary>
	/// Value of an I/O element's Enable column: an enabled element is sent with every record.
	/// </summary>
	public enum IoStatus : byte
	{
		NotUsed = IOStatus.Disabled,

		Always = IOStatus.Enabled
	}
}

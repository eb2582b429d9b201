namespace FM10XXConfigurator.Configuration.Obd
{
    /// <summary>
    /// Describes how fuel usage should be calculated
    /// </summary>
    public enum FuelMethod
    {
        /// <summary>
        /// Fuel consumption data gathering is disabled
        /// </summary>
        Disabled = 0,
        /// <summary>
        /// Use PID method if available, otherwise calculate the value by OBD data
        /// </summary>
        Auto,
        /// <summary>
        /// OBD device should be able to provide the value via PID (by using specified formula by which integer value should be calculated)
        /// </summary>
        Pid,
        /// <summary>
        /// Fuel usage should be calculated by using OBD Load, RPM and
        /// Speed PIDs and other specific parameters for the vehicle described in profile
        /// </summary>
        CalculateByObdData,
        /// <summary>
        /// Same as <see cref="CalculateByObdData"/> but instead of 
        /// OBD Load Engine standard value should be used instead
        /// </summary>
        CalculateByNormValue
    }
}

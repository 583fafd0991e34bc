namespace MrE2ModuleSdk.Device
{
    /// <summary>
    /// Monitors temperatures inside a device
    /// </summary>
    public interface ITemperatureManager
    {
        /// <summary>
        /// Reads the temperature of the device.
        /// </summary>
        /// <returns>The current temperature</returns>
        int ReadDeviceTemperature();

        /// <summary>
        /// Reads the temperature of the board.
        /// </summary>
        /// <returns>The current temperature</returns>
        int ReadBoardTemperature();

        /// <summary>
        /// Writes the board temperature threshold.
        /// </summary>
        /// <param name="temperatureThreshold">The maximum temperature of the device.</param>
        void WriteBoardTemperatureThreshold(int temperatureThreshold);

        /// <summary>
        /// Gets the the board temperature threshold.
        /// </summary>
        /// <returns>The maximum temperature of the device.</returns>
        int ReadBoardTemperatureThreshold();

        /// <summary>
        /// Writes the device temperature threshold.
        /// </summary>
        /// <param name="temperatureThreshold">The maximum temperature of the device.</param>
        void WriteDeviceTemperatureThreshold(int temperatureThreshold);

        /// <summary>
        /// Gets the device temperature threshold.
        /// </summary>
        /// <returns>The maximum temperature of the device.</returns>
        int ReadDeviceTemperatureThreshold();
    }
}

namespace MrE2ModuleSdk.Device
{
	public interface ILogger
	{
		/// <summary>
		/// Get the logged register address
		/// </summary>
		/// <param name="registerNumber"></param>
		/// <returns></returns>
		int ReadLoggedRegisterAddress(int registerNumber);

		/// <summary>
		/// Set the logged register address
		/// </summary>
		/// <param name="registerNumber"></param>
		void WriteLoggedRegisterAddress(int registerNumber, ushort registerAddress);


		/// <summary>
		/// Start the logger
		/// </summary>
		void StartLogger();

		/// <summary>
		/// Stops the logger
		/// </summary>
		void StopLogger();

		/// <summary>
		/// CHeck if the logger is running
		/// </summary>
		/// <returns></returns>
		bool IsLoggerRunning();

		/// <summary>
		/// Get the sampling rate of the logger in Hz
		/// </summary>
		/// <returns></returns>
		float ReadLoggerSamplingRate();

		/// <summary>
		/// Set the sampling rate of the logger in Hz
		/// </summary>
		/// <param name="samplingRate"></param>
		void WriteLoggerSamplingRate(float samplingRate);

		/// <summary>
		/// Get the minimum frequency possible for the logger in Hz
		/// </summary>
		float ReadLoggerMinimumSamplingFrequency();

		/// <summary>
		/// Get the maximum frequency possible for the logger in Hz
		/// </summary>
		float ReadLoggerMaximumSamplingFrequency();

		/// <summary>
		/// Get the values stored by the datalogger of the selected register for 
		/// </summary>
		/// <param name="registerNumber"></param>
		/// <returns></returns>
		int[] ReadLoggerRegisterLog(int registerNumber, int startIndex = 0, int endIndex = 5000);
	}
}

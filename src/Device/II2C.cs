namespace MrE2ModuleSdk.Device
{
	public interface II2C
	{
		/// <summary>
		///	Address of 32 bit I2C read value register 0; When writing address to I2CReadPointer0Address start reading from address 0.
		/// </summary>
		/// <returns></returns>
		int ReadI2CReadPointer0Address();

		/// <summary>
		/// Address of 32 bit I2C read value register 0; When writing address to I2CReadPointer0Address start reading from address 0.
		/// </summary>
		/// <returns></returns>
		void WriteI2CReadPointer0Address(int address);

		/// <summary>
		///	Address of 32 bit I2C write value register 1; When writing address to I2CReadPointer1Address start reading from address 1.
		/// </summary>
		/// <returns></returns>
		int ReadI2CReadPointer1Address();

		/// <summary>
		/// Address of 32 bit I2C write value register 1; When writing address to I2CReadPointer1Address start reading from address 1.
		/// </summary>
		/// <returns></returns>
		void WriteI2CReadPointer1Address(int address);

		/// <summary>
		/// Pointer to memory that stores the error responses from a write I2C communication with the DACs. [31] = error occurs, [6:0] = the error code.
		/// </summary>
		/// <returns><see cref="uint"/>.</returns>
		uint ReaI2CErrorResponse0();

		/// <summary>
		/// Pointer to memory that stores the error responses from a write I2C communication with the ADCs. [31] = error occurs, [6:0] = the error code.
		/// </summary>
		/// <returns><see cref="uint"/>.</returns>
		uint ReaI2CErrorResponse1();
	}
}

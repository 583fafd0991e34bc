namespace MrE2ModuleSdk.Device
{
	public interface IBoardEeprom
	{
		/// <summary>
		/// Write up to 32 bytes to the board's eeprom.
		/// </summary>
		/// <param name="index">Index to start writing</param>
		/// <param name="inputBytes">Bytes to write</param>
		void SetBytes(int index, byte[] inputBytes);

		/// <summary>
		/// Read up to 32 bytes to the board's eeprom.
		/// </summary>
		/// <param name="index">Index to start reading</param>
		/// <param name="length">Number of bytes to read</param>
		/// <returns></returns>
		byte[] GetBytes(int index, int length);

		/// <summary>
		/// Lock the writing to the eeprom memory of the Board type
		/// </summary>
		void LockWriting();

		/// <summary>
		/// Unlock the writing to the eeprom memory of the Board type
		/// </summary>
		void UnlockWriting();
	}
}

namespace MrE2ModuleSdk.Device
{
	public interface IDeviceEeprom
	{
		void SetBytes(int index, byte[] inputBytes);
		byte[] GetBytes(int index, int length);
		int GetEepromVersion();
		int GetEepromSubVersion();
		int GetPartConfiguration();
		int GetPartConfigurationVersion();
		int GetMaxPositiveCurrent();
		int GetMaxNegativeCurrent();
		int GetTemperatureOffsetA();
		int GetTemperatureGradientA();
		int GetTemperatureOffsetB();
		int GetTemperatureGradientB();

		/// <summary>
		/// Lock the writing to the eeprom memory of the Mirror type
		/// </summary>
		void LockMirrorEepromWriting();

		/// <summary>
		/// Unlock the writing to the eeprom memory of the Mirror type
		/// </summary>
		void UnlockMirrorEepromWriting();

		void ReparseMirrorEeprom();
	}
}

namespace MrE2ModuleSdk.Device
{
	public interface IMiscellaneousFeatures
	{
		/// <summary>
		/// Controls or sets the basic intensity of the LEDs of the mirror
		/// </summary>
		float ReadMirrorLedIntensity();
		void WriteMirrorLedIntensity(float ledIntensity);


		/// <summary>
		/// Enable or disable the proxy fpga clock generator
		/// </summary>
		void SwitchProxyFpgaClock(bool enabled);

		/// <summary>
		/// Enable or disable the cpu board status led, the "red led"
		/// </summary>
		void SwitchCpuBoardStatusLed(bool enabled);

		/// <summary>
		/// Enable or disable the proxy board status led, the green led
		/// </summary>
		void SwitchProxyBoardStatusLed(bool enabled);

		/// <summary>
		/// Read 16 bit FPGA status register; The meaning of the bits is:
		/// Status bit 0: Proxy Sensor 0 Master/Slave Error, it is an logical XOR between PRS and ERS bits
		/// Status bit 1: Proxy Sensor 1 Master/Slave Error, it is an logical XOR between PRS and ERS bits
		/// Status bit 2: FPGA Loading Status
		/// Status bit 3: clock dividers lock status
		/// Status bit 4: Panic Status of Proxy Temperature Controller
		/// Status bit 5: Panic Status of Proxy Sensor 0
		/// Status bit 6: Panic Status of Proxy Sensor 1
		/// Status bit 7: Panic Status of Proxy Synchro
		/// Status bit 8: Panic Status of Proxy FPGA Clock
		/// Status bit 9: Panic Status of Proxy LTC123x
		/// Status bit 10: Panic Status of Proxy CPU Clock
		/// Status bit 11: Panic Status of Proxy PIC
		/// Status bit 12: Panic Status of Proxy Sleep Clock
		/// Status bit 13: Panic Status of Proxy PWM 0
		/// Status bit 14: Panic Status on Proxy PWM 1
		/// Status bit 15: Panic Status on Proxy PWM 2
		/// </summary>
		/// <returns>Register status</returns>
		int FpgaStatusRegister();

		/// <summary>
		/// Directly dump all registers in external memory mapped FPGA. Time expensive and may lead to a time out in the communication.
		/// </summary>
		void DumpFpgaMappedMemory();

		/// <summary>
		/// Dump the contents of the Device Eeprom
		/// </summary>
		void DumpDeviceEepromMappedMemory();

		/// <summary>
		/// Dump the conents of the Board Eeprom
		/// </summary>
		void DumpBoardEepromMappedMemory();

		/// <summary>
		/// Size of the device eeprom dump
		/// </summary>
		/// <returns></returns>
		int ReadDeviceEepromDumpSize();
		void WriteDeviceEepromDumpSize(int eepromDumpSize);

		/// <summary>
		/// Size of the Board eeprom dump
		/// </summary>
		/// <returns></returns>
		int ReadBoardEepromDumpSize();
		void WriteBoardEepromDumpSize(int eepromDumpSize);

		/// <summary>
		/// Reset the in fpga storaged PIC firmware and kickstart from GUI main program
		/// </summary>
		void ResetFirmware();
	}
}

using MrE2ModuleSdk.Dto;


namespace MrE2ModuleSdk.Device
{
	public interface IAnalogInput
	{
		/// <summary>
		/// Electrical signal at the ADC (= Analog-to-Digital Converter) in range [-32768 .. 32767] depending on the voltage level at the external Analog Interface Connector. In order to achieve the desired sensitivity the range of the external voltage levels is defined by a gain factor in range [0 .. 10] that can be set by C{WriteInputConditioningGain}.
		/// </summary>
		/// <param name="axis"></param>
		/// <returns></returns>
		short ReadAdcRawValue(EAxis axis);

		/// <summary>
		/// Selected input signal type of for; 
		/// 0 = Angle in [mrad]
		/// 1 = Position in [m]
		/// 2 = Voltage in [V]
		/// (p.11)
		/// Libmr2 defines these types also as:
		/// 0 = MR2_ANGLE_UNIT,
		/// 1 = MR2_POSITION_UNIT,
		/// 2 = MR2_VOLTAGE_UNIT
		/// </summary>
		/// <returns></returns>
		EUnitType ReadActiveInputType(EAxis axis);
	}
}

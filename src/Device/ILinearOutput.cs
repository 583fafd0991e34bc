/*
 * Reads and writes the linear output settings for each axis: the current limit, the averaging
 * period and sum, and the cooldown period. Also reads the channel number and the actual current,
 * which have no setters.
 */
using MrE2ModuleSdk.Dto;

namespace MrE2ModuleSdk.Device
{
	public interface ILinearOutput
	{
		float ReadCurrentLimit(EAxis axis);
		void WriteCurrentLimit(EAxis axis, float value);

		int ReadChannelNumber(EAxis axis);

		float ReadActualCurrent(EAxis axis);

		float ReadAverageLimitPeriod(EAxis axis);
		void WriteAverageLimitPeriod(EAxis axis, float value);

		float ReadAverageLimitSum(EAxis axis);
		void WriteAverageLimitSum(EAxis axis, float value);

		float ReadCooldownPeriod(EAxis axis);
		void WriteCooldownPeriod(EAxis axis, float value);
	}
}

using MrE2ModuleSdk.Dto;

namespace MrE2ModuleSdk.Device
{
	public interface IArbitraryVector
	{
		/// <summary>
		/// Read arbitry signal values at input for the selected axis.
		/// </summary>
		/// <param name="axis">Selected axis</param>
		/// <returns>Array of vector values</returns>
		float[] ReadVectorValues(EAxis axis);

		/// <summary>
		/// Write arbitry signal values at input for the selected axis.
		/// </summary>
		/// <param name="axis">Selected axis.</param>
		/// <param name="values">Array with values to write.</param>
		/// <param name="startIndex">Start index on output array. The values following this index does not need to be written.</param>
		void WriteVectorValues(EAxis axis, float[] values, int startIndex = 0);

		/// <summary>
		/// Read expected input units for arbitry signal for the selected axis.
		/// </summary>
		/// <param name="axis">Selected axis.</param>
		/// <returns>Selected unit type for arbitrary signal.</returns>
		EUnitType ReadUnitType(EAxis axis);

		/// <summary>
		/// Write expected input units for arbitry signal for the selected axis.
		/// </summary>
		/// <param name="axis">Selected axis.</param>
		/// <param name="unit">Unit type value of axis input.</param>
		void WriteUnitType(EAxis axis, EUnitType unit);

		/// <summary>
		/// Check, if the selected axis of the Arbitrary Vector Pattern Generator is running.
		/// </summary>
		/// <param name="axis">Selected axis.</param>
		/// <returns>Result of the execution status measurment.</returns>
		bool IsRunning(EAxis axis);

		/// <summary>
		/// Start or stop the selected axis of the Arbitrary Vector Pattern Generator.
		/// </summary>
		/// <param name="axis">Selected axis</param>
		/// <param name="running">Flag to set the suatus of execution.</param>
		void SwitchArbitraryVector(EAxis axis, bool running);

		/// <summary>
		/// Get the sample rate of the selected axis of the Arbitrary Vector Pattern Generator.
		/// </summary>
		/// <param name="axis">Selected axis</param>
		/// <returns>Sample rate value [Hz]</returns>
		float ReadSampleRate(EAxis axis);


		/// <summary>
		///  Set the the sample rate of the selected axis of the Arbitrary Vector Pattern Generator in [Hz].
		/// </summary>
		/// <param name="axis">Selected axis.</param>
		/// <param name="value">Sample rate value in [Hz].</param>
		void WriteSampleRate(EAxis axis, float value);

		/// <summary>
		/// Get the minimum possible sample rate in [Hz]
		/// </summary>
		/// <param name="axis"></param>
		/// <returns></returns>
		float ReadMinimumSamplingRate(EAxis axis);

		/// <summary>
		/// Get the maximum possible sample rate in [Hz]
		/// </summary>
		/// <param name="axis"></param>
		/// <returns></returns>
		float ReadMaximumSamplingRate(EAxis axis);

		/// <summary>
		/// Get the number of vector values played in series. The pattern will stop when the number of cycles have passed. The number of vector values is expected in the interval [1, max number of elements from 1 to 20001]. If the number is greater than the array size it will be the same as the array size. If it is less, only the elements up to the number are played.
		/// </summary>
		/// <param name="axis">Selected axis</param>
		/// <returns>Number of cycles</returns>
		int ReadCycles(EAxis axis);

		/// <summary>
		/// Set the number of vector values played in series. The pattern will stop when the number of cycles have passed. The number of vector values is expected in the interval [1, max number of elements from 1 to 20001]. If the number is greater than the array size it will be the same as the array size. If it is less, only the elements up to the number are played.
		/// </summary>
		/// <param name="axis">Selected axis</param>
		/// <param name="cycles">Number of cycles</param>
		void WriteCycles(EAxis axis, int cycles);


		/// <summary>
		/// Check if the arbitrary vector waits for an external trigger for the selected axis of the Arbitrary Vector Pattern Generator in [Hz].
		/// 
		/// Remark: The trigger could be defined with subsystem "Trigger_Config". 
		/// </summary>
		/// <param name="axis">Selected axis</param>
		/// <returns>External trigger is enabled</returns>
		bool ReadExternalTrigger(EAxis axis);

		/// <summary>
		/// Set the external trigger for the selected axis of the Arbitrary Vector Pattern Generator in [Hz].
		/// 
		/// Remark: The trigger could be defined with subsystem "Trigger_Config". 
		/// </summary>
		/// <param name="axis">Selected axis</param>
		/// <param name="trigger">External trigger mode is enabled.</param>
		void WriteExternalTrigger(EAxis axis, bool trigger);
	}
}

using MrE2ModuleSdk.Dto;

namespace MrE2ModuleSdk.Device
{
	public interface IAnglePid
	{
		/// <summary>
		/// Check if gain scheduling is enabled for the angle PID 
		/// </summary>
		/// <param name="axis">selected axis</param>
		/// <returns>Gain scheduling enabled state</returns>
		bool IsGainScheduling(EAxis axis);

		/// <summary>
		/// Switch gain scheduling for the angle PID on or off
		/// </summary>
		/// <param name="axis">Selecte axis</param>
		/// <param name="enabled">Gain scheduling enabled state</param>
		void SwitchGainScheduling(EAxis axis, bool enabled);

		/// <summary>
		/// Read angle PID P gain in range (-infinite .. infinite).
		/// PID differential equation:
		/// u(k) = u(k-1) + PGain[error(k) - error(k-1)] + IGain * sampleTime * error(k) + (DGain/sampleTime) * [error(k) - 2*error(k-1) + error(k-2)]
		/// with:
		/// uX   = output of the kx time step
		/// PGain
		/// IGain
		/// DGain 
		/// sampleTime
		/// errorX = desired - feedback value
		/// </summary>
		/// <param name="axis"></param>
		/// <returns></returns>
		float ReadPGain(EAxis axis);

		/// <summary>
		/// Write angle PID P gain in range (-infinite .. infinite).
		/// PID differential equation:
		/// u(k) = u(k-1) + PGain[error(k) - error(k-1)] + IGain * sampleTime * error(k) + (DGain/sampleTime) * [error(k) - 2*error(k-1) + error(k-2)]
		/// with:
		/// uX   = output of the kx time step
		/// PGain
		/// IGain
		/// DGain 
		/// sampleTime
		/// errorX = desired - feedback value
		/// </summary>
		/// <param name="axis">selected axis</param>
		/// <param name="pGain">Proportional gain value</param>			
		void WritePGain(EAxis axis, float pGain);

		/// <summary>
		/// Read angle PID I gain in range (-infinite .. infinite).
		/// PID differential equation:
		/// u(k) = u(k-1) + PGain[error(k) - error(k-1)] + IGain * sampleTime * error(k) + (DGain/sampleTime) * [error(k) - 2*error(k-1) + error(k-2)] 
		/// with:
		/// uX   = output of the kx time step
		/// PGain
		/// IGain
		/// DGain 
		/// sampleTime
		/// errorX = desired - feedback value
		/// In continuous time design, where the integrator limits need to be applied, the lower and upper integrator limits appear on output and input side of the integrator. 	
		/// </summary>
		/// <param name="axis"></param>
		/// <returns>Integral gain</returns>
		float ReadIGain(EAxis axis);

		/// <summary>
		/// Write angle PID I gain in range (-infinite .. infinite).
		/// PID differential equation:
		/// u(k) = u(k-1) + PGain[error(k) - error(k-1)] + IGain * sampleTime * error(k) + (DGain/sampleTime) * [error(k) - 2*error(k-1) + error(k-2)]
		/// with:
		/// uX   = output of the kx time step
		/// PGain
		/// IGain
		/// DGain 
		/// sampleTime
		/// errorX = desired - feedback value
		/// In continuous time design, where the integrator limits need to be applied, the lower and upper integrator limits appear on output and input side of the integrator. 	
		/// </summary>
		/// <param name="axis">Selected axis</param>
		/// <param name="iGain">Integral gain</param>
		void WriteIGain(EAxis axis, float iGain);

		/// <summary>
		/// Read angle PID D gain in range (-infinite .. infinite).
		/// PID differential equation:
		/// u(k) = u(k-1) + PGain[error(k) - error(k-1)] + IGain * sampleTime * error(k) + (DGain/sampleTime) * [error(k) - 2*error(k-1) + error(k-2)] 
		/// with:
		/// uX   = output of the kx time step
		/// PGain
		/// IGain
		/// DGain 
		/// sampleTime
		/// errorX = desired - feedback value
		/// </summary>
		/// <param name="axis">Selected axis</param>
		/// <returns>Derivative gain</returns>
		float ReadDGain(EAxis axis);

		/// <summary>
		/// Write angle PID D gain in range (-infinite .. infinite).
		/// PID differential equation:
		/// u(k) = u(k-1) + PGain[error(k) - error(k-1)] + IGain * sampleTime * error(k) + (DGain/sampleTime) * [error(k) - 2*error(k-1) + error(k-2)]
		/// with:
		/// uX   = output of the kx time step
		/// PGain
		/// IGain
		/// DGain 
		/// sampleTime
		/// errorX = desired - feedback value
		/// </summary>
		/// <param name="axis">Selected axis</param>
		/// <param name="dGain">Derivative gain</param>
		void WriteDGain(EAxis axis, float dGain);

		/// <summary>
		/// Read angle PID minimum output limit in range [-110.0 .. +110.0] mrad.
		/// </summary>
		/// <param name="axis">Selected axis</param>
		/// <returns>Minimum output limit</returns>
		float ReadMinimumOutput(EAxis axis);

		/// <summary>
		/// Write angle PID minimum output limit in range [-110.0 .. +110.0] mrad.
		/// </summary>
		/// <param name="axis">Select axis</param>
		/// <param name="minimumOutput">Minimum output limit</param>
		void WriteMinimumOutput(EAxis axis, float minimumOutput);

		/// <summary>
		/// Read angle PID maximum output limit in range [-110.0 .. +110.0] mrad.
		/// </summary>
		/// <param name="axis"></param>
		/// <returns></returns>
		float ReadMaximumOutput(EAxis axis);

		/// <summary>
		/// Write angle PID maximum output limit in range [-110.0 .. +110.0] mrad.
		/// </summary>
		/// <param name="axis">Select axis</param>
		/// <param name="maximumOutput">Maximum output limit</param>
		void WriteMaximumOutput(EAxis axis, float maximumOutput);

		/// <summary>
		/// Read angle PID minimum integral limit in range [-110.0 .. +110.0] mrad.
		/// </summary>
		/// <param name="axis">Selected axis</param>
		/// <returns>Minimum integral limit</returns>
		float ReadMinimumIntegral(EAxis axis);

		/// <summary>
		/// Write angle PID minimum integral limit in range [-110.0 .. +110.0] mrad.
		/// </summary>
		/// <param name="axis">Selected axis</param>
		/// <param name="minimumIntegral">Minimum integral limit</param>
		void WriteMinimumIntegral(EAxis axis, float minimumIntegral);

		/// <summary>
		/// Read angle PID maximum integral limit  in range [-110.0 .. +110.0] mrad.
		/// </summary>
		/// <param name="axis">Selected axis</param>
		/// <returns>Maximum integral limit</returns>
		float ReadMaximumIntegral(EAxis axis);

		/// <summary>
		/// Write angle PID maximum integral limit  in range [-110.0 .. +110.0] mrad.
		/// </summary>
		/// <param name="axis">Selected axis</param>
		/// <param name="maximumIntegral">Maximum integral limit</param>
		void WriteMaximumIntegral(EAxis axis, float maximumIntegral);

		/// <summary>
		/// Desired set point for angular PID in range [-50.0 .. +50.0] mrad.
		/// </summary>
		/// <param name="axis">Selected axis</param>
		/// <returns>Desired set point</returns>
		float ReadDesiredSetPoint(EAxis axis);

		/// <summary>
		/// Get the proportional gain quadratic term multiplier for angle PID
		/// </summary>
		/// <param name="axis">Selceted axix</param>
		/// <returns>Quadratic term value</returns>
		float ReadProportionalGainQuadraticTermMultiplier(EAxis axis);

		/// <summary>
		/// Set the proportional gain quadratic term multiplier for angle PID
		/// </summary>
		/// <param name="axis">Selected axis</param>
		/// <param name="aP">Value of the proportional gain quadratic term</param>
		void WriteProportionalGainQuadraticTermMultiplier(EAxis axis, float aP);

		/// <summary>
		/// Get the proportional gain linear term multiplier for angle PID.
		/// </summary>
		/// <param name="axis">Selected axis</param>
		/// <returns>Linear term value</returns>
		float ReadProportionalGainLinearTermMultiplier(EAxis axis);

		/// <summary>
		/// Set the proportional gain linear term multiplier for angle PID
		/// </summary>
		/// <param name="axis">Selected axis</param>
		/// <param name="bP">Value of the proportional gain linear term</param>
		void WriteProportionalGainLinearTermMultiplier(EAxis axis, float bP);

		/// <summary>
		/// Get the proportional gain constant term for angle PID
		/// </summary>
		/// <param name="axis">Selected axis</param>
		/// <returns></returns>
		float ReadProportionalGainConstantTerm(EAxis axis);

		/// <summary>
		/// Set the proportional gain constant term for angle PID
		/// </summary>
		/// <param name="axis">Selected axis</param>
		/// <param name="cP">Value of the proportional gain constant term</param>
		void WriteProportionalGainConstantTerm(EAxis axis, float cP);

		/// <summary>
		/// Get the integral gain quadratic term multiplier for angle PID
		/// </summary>
		/// <param name="axis">Selected axis</param>
		/// <returns>Quadratic term value</returns>
		float ReadIntegralGainQuadraticTermMultiplier(EAxis axis);

		/// <summary>
		/// Set the integral gain quadratic term multiplier for angle PID
		/// </summary>
		/// <param name="axis">Selected axis</param>
		/// <param name="aI">Value of the integral gain quadratic term</param>
		void WriteIntegralGainQuadraticTermMultiplier(EAxis axis, float aI);

		/// <summary>
		/// Get the integral gain linear term multiplier for angle PID
		/// </summary>
		/// <param name="axis">Selected axis</param>
		/// <returns>Integral linear term value</returns>
		float ReadIntegralGainLinearTermMultiplier(EAxis axis);

		/// <summary>
		/// Set the integral gain linear term multiplier for angle PID.
		/// </summary>
		/// <param name="axis">Selected axis</param>
		/// <param name="bI">Value of the integral gain linear term</param>
		void WriteIntegralGainLinearTermMultiplier(EAxis axis, float bI);

		/// <summary>
		/// Get the integral gain constant term for angle PID
		/// </summary>
		/// <param name="axis">Selected axis</param>
		/// <returns>Integral term constant value</returns>
		float ReadIntegralGainConstantTerm(EAxis axis);

		/// <summary>
		/// Set the integral gain constant term value for angle PID
		/// </summary>
		/// <param name="axis">Selected axis</param>
		/// <param name="cI">Integral term constant value</param>
		void WriteIntegralGainConstantTerm(EAxis axis, float cI);

		/// <summary>
		/// Get the derivative gain quadratic term multiplier for angle PID
		/// </summary>
		/// <param name="axis">Selected axis</param>
		/// <returns>Derivative gain quadratic term value</returns>
		float ReadDerivativeGainQuadraticTermMultiplier(EAxis axis);

		/// <summary>
		/// Set the derivative gain quadratic term for angle PID
		/// </summary>
		/// <param name="axis">Selected axis</param>
		/// <param name="aD">Value of the Derivative gain quadratic term</param>
		void WriteDerivativeGainQuadraticTermMultiplier(EAxis axis, float aD);

		/// <summary>
		/// Get the derivative gain linear term multiplier for angle PID.
		/// </summary>
		/// <param name="axis">Selected axis</param>
		/// <returns></returns>
		float ReadDerivativeGainLinearTermMultiplier(EAxis axis);

		/// <summary>
		/// Set the derivative gain linear term multiplier for angle PID
		/// </summary>
		/// <param name="axis">Selected axis</param>
		/// <param name="bD">Value of the derivative gain linear term</param>
		void WriteDerivativeGainLinearTermMultiplier(EAxis axis, float bD);

		/// <summary>
		/// Get the derivative gain constant term for angle PID.
		/// </summary>
		/// <param name="axis">Selected axis</param>
		/// <returns>Derivative gain constant term value</returns>
		float ReadDerivativeGainConstantTerm(EAxis axis);

		/// <summary>
		/// Set the derivative gain constant term for angle PID
		/// </summary>
		/// <param name="axis">Selected axis</param>
		/// <param name="cD">Value of the derivative gain constant term</param>
		void WriteDerivativeGainConstantTerm(EAxis axis, float cD);

		/// <summary>
		/// Get the gain scheduling variable for angle PID
		/// </summary>
		/// <param name="axis">Selected axis</param>
		/// <returns>Gain scheduling variable value</returns>
		GainSchedulingVariable ReadGainSchedulingVariable(EAxis axis);

		/// <summary>
		/// Write the gain scheduling variable for angle PID
		/// </summary>
		/// <param name="axis">Selected axis</param>
		/// <param name="variable">Value of the gain scheduling variable</param>
		void WriteGainSchedulingVariable(EAxis axis, GainSchedulingVariable variable);

		/// <summary>
		/// Check if derivative extra filter (low-pass type filter) in time-domain is enabled for angle PID.
		/// </summary>
		/// <param name="axis">Selected axis</param>
		/// <returns>Filter is enabled</returns>
		bool ReadDerivativeTermFilterEnabled(EAxis axis);

		/// <summary>
		/// Switch on or off the derivative extra filter for angle PID.
		/// </summary>
		/// <param name="axis">Selceted axis</param>
		/// <param name="enabled">Filter must be enabled</param>
		void SwitchDerivativeTermFilter(EAxis axis, bool enabled);

		/// <summary>
		/// Get the cut-off frequency for the angle PID controller derivative term
		/// </summary>
		/// <param name="axis">Selected axis</param>
		/// <returns>Cut-off frequency value</returns>
		float ReadCutOffFrequency(EAxis axis);

		/// <summary>
		/// Set the cut-off frequency for the angle PID controller derivative term
		/// </summary>
		/// <param name="axis"></param>
		/// <param name="frequency">Cut-off frequency value</param>
		void WriteCutOffFrequency(EAxis axis, float frequency);
	}
}

/*
 * Exposes the offset-and-scale subsystem through which input conditioning is reached.
 */
namespace MrE2ModuleSdk.Device
{
	public interface IInputConditioningStage
	{
		#region systems

		IOffsetAndScale OffsetAndScale { get; }

		#endregion
	}
}

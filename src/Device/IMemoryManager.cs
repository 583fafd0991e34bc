/*
 * Offers one call that saves the device memory to persistent storage.
 */
namespace MrE2ModuleSdk.Device
{
	public interface IMemoryManager
	{
		void SaveMemoryPersistence();
	}
}

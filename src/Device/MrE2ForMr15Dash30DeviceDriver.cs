/*
 * Makes the protected messaging and mode-change methods of AbstractKummenbergDeviceDriver callable
 * from outside by implementing the IKummenbergDeviceDriver members explicitly, each forwarding
 * straight to the base method and returning its result unchanged.
 */
using GeneralModuleCore.Device.Kummenberg;
using OptoProductModuleApi.Device;

namespace MrE2ModuleSdk.Device
{
    /// <summary>
    /// Because these members are explicit interface implementations, callers reach them only
    /// through an IKummenbergDeviceDriver reference, not through a variable typed as this class.
    /// </summary>
    public class MrE2ForMr15Dash30DeviceDriver : AbstractKummenbergDeviceDriver, IMrE2ForMr15Dash30DeviceDriver
    {

        // ------------------------------------------------------
        // Constructor.
        // ------------------------------------------------------

        public MrE2ForMr15Dash30DeviceDriver() : base()
        {
               
        }

        // ------------------------------------------------------
        // Methods.
        // (Expose [protected] methods of "AbstractKummenbergDeviceDriver"
        // [parent class] → [subclass] through the "IKummenbergDeviceDriver"
        // interface.)
        // ------------------------------------------------------

        bool IKummenbergDeviceDriver.SendMessageNoResponseLocked(byte[] message)
        {
            return base.SendMessageNoResponseLocked(message);
        }
        /// <summary>
        /// The message and response length pass through untouched, so the base method alone decides
        /// what comes back on a short or missing reply.
        /// </summary>
        byte[] IKummenbergDeviceDriver.SendMessageWithResponseLocked(byte[] message, int responseLength)
        {
            return base.SendMessageWithResponseLocked(message, responseLength);
        }
        /// <summary>
        /// The mode and DFU switches report success only as the bool the base returns.
        /// </summary>
        bool IKummenbergDeviceDriver.ChangeModeToProLocked()
        {
            return base.ChangeModeToProLocked();
        }
        bool IKummenbergDeviceDriver.ChangeModeToSimpleLocked()
        {
            return base.ChangeModeToSimpleLocked();
        }
        bool IKummenbergDeviceDriver.GoToDfuModeLocked()
        {
            return base.GoToDfuModeLocked();
        }

    }
}

using GeneralModuleCore.Device.Kummenberg;

namespace MrE2ModuleSdk.Device
{
    /// <summary>
    /// The driver the MR-E-2 transporter talks to the board through.
    /// </summary>
    public interface IMrE2ForMr15Dash30DeviceDriver : IKummenbergDeviceDriver
    {
    }
}

// Stand-in for the vendor library OptoProductModuleApi (namespace OptoProductModuleApi.Device),
// which can't be had here: only the members that the SDK uses.
namespace OptoProductModuleApi.Device
{
    /// <summary>
    /// A system (a group of registers) of a device.
    /// </summary>
    public interface IDeviceSystem
    {
        long Id { get; }
    }

    /// <summary>
    /// A port a device is connected on.
    /// </summary>
    public interface IDevicePort
    {
    }

    /// <summary>
    /// A serial (COM) port, named by its number (name and description are for display only).
    /// </summary>
    public class ComPort : IDevicePort
    {
        public ComPort(int port, string name, string description)
        {
            Port = port;
        }

        public int Port { get; }
    }

    /// <summary>
    /// An IP address and port pair a device could be reached on.
    /// </summary>
    public interface IIpAddressPortPair
    {
    }

    /// <summary>
    /// Carries messages between the SDK and a device.
    /// </summary>
    public interface IDeviceTransporter
    {
        bool Connect(IDevicePort port);

        void Disconnect();

        bool IsConnected();

        bool Reconnect();

        string GetElectronicSerialNumber();
    }

    /// <summary>
    /// The device controller a host program loads from a module.
    /// </summary>
    public interface ISpecificZendalinDeviceController
    {
        bool Connect(IDevicePort port);

        void Disconnect();

        bool IsConnected();

        bool Reconnect();

        bool GoToDfuMode();

        bool ChangeModeToPro();

        bool ChangeModeToSimple();

        string GetElectronicSerialNumber();

        Dtos.IDeviceErrorState[] GetDeviceStatus();

        void ResetErrorFlags();
    }
}

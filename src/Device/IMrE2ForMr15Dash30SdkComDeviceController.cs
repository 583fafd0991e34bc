/*
 * Defines the contract for a device controller. Read-only properties expose one object per device
 * subsystem. Methods manage the connection on a numbered port, switch operating modes and read two
 * serial numbers.
 */
namespace MrE2ModuleSdk.Device
{
    public interface IMrE2ForMr15Dash30SdkComDeviceController
    {
        IStatus Status { get; }

        IBoardEeprom BoardEeprom { get; }

        IDeviceEeprom DeviceEeprom { get; }

        ITemperatureManager TemperatureManager { get; }

        IOpticalFeedbackManager OpticalFeedbackManager { get; }

        ILogger Logger { get; }

        IMiscellaneousFeatures MiscellaneousFeatures { get; }

        IMemoryManager MemoryManager { get; }

        ISnapshotManager SnapshotManager { get; }

        IVectorAdapter VectorAdapter { get; }

        ISpi Spi { get; }

        II2C I2C { get; }

        ISignalFlowManager SignalFlowManager { get; }

        /// <summary>
        /// Connect, Reconnect, GoToDfuMode and the two mode switches report their outcome only
        /// through a bool, while Disconnect returns nothing.
        /// </summary>
        bool Connect(int port);

        void Disconnect();

        bool GoToDfuMode();

        bool ChangeModeToPro();

        bool ChangeModeToSimple();

        bool IsConnected();

        bool Reconnect();

        /// <summary>
        /// Both serial numbers come back as strings, and this interface fixes no format for them.
        /// </summary>
        string GetElectronicSerialNumber();

        string GetProductSerialNumber();
    }
}

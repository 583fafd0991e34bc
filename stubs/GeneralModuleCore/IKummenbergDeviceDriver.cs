// Stand-in for the vendor library GeneralModuleCore (namespace GeneralModuleCore.Device.Kummenberg),
// which can't be had here: only the members that the SDK uses.
namespace GeneralModuleCore.Device.Kummenberg
{
    /// <summary>
    /// A driver that exchanges messages with a Kummenberg-protocol board.
    /// </summary>
    public interface IKummenbergDeviceDriver
    {
        bool SendMessageNoResponseLocked(byte[] message);

        byte[] SendMessageWithResponseLocked(byte[] message, int responseLength);

        bool ChangeModeToProLocked();

        bool ChangeModeToSimpleLocked();

        bool GoToDfuModeLocked();
    }
}

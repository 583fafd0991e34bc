// Stand-in for the vendor library GeneralModuleCore (namespace GeneralModuleCore.Device.Kummenberg),
// which can't be had here. Where the real driver opens the COM port, this one hands each message
// to the simulated MR-E-2 board kept for that port number (stubs/Board).
using OptoProductModuleApi.Device;
using SimulatedBoard;

namespace GeneralModuleCore.Device.Kummenberg
{
    /// <summary>
    /// Base of the device drivers: one exchange at a time with the board on the connected port.
    /// </summary>
    public abstract class AbstractKummenbergDeviceDriver
    {
        private readonly object _lock = new object();
        private SimulatedMrE2Board _board;

        /// <summary>
        /// Opens the port; fails when no board answers on it.
        /// </summary>
        /// <param name="port">The port.</param>
        /// <returns>True when connected.</returns>
        public bool Connect(IDevicePort port)
        {
            lock (_lock)
            {
                _board = port is ComPort comPort ? SimulatedMrE2Board.OnPort(comPort.Port) : null;
                return _board != null;
            }
        }

        /// <summary>
        /// Closes the port.
        /// </summary>
        public void Disconnect()
        {
            lock (_lock)
            {
                _board = null;
            }
        }

        /// <summary>
        /// Whether the port is open.
        /// </summary>
        public bool IsConnected => _board != null;

        protected bool SendMessageNoResponseLocked(byte[] message)
        {
            return Exchange(message) != null;
        }

        protected byte[] SendMessageWithResponseLocked(byte[] message, int responseLength)
        {
            var response = Exchange(message);
            return response != null && response.Length == responseLength ? response : null;
        }

        protected bool ChangeModeToProLocked()
        {
            return SendMessageNoResponseLocked(new byte[] { (byte)ECommandId.EcidModePro, 0, 0 });
        }

        protected bool ChangeModeToSimpleLocked()
        {
            return SendMessageNoResponseLocked(new byte[] { (byte)ECommandId.EcidModeSimple, 0, 0 });
        }

        protected bool GoToDfuModeLocked()
        {
            return SendMessageNoResponseLocked(new byte[] { (byte)ECommandId.EcidDfuMode, 0, 0 });
        }

        private byte[] Exchange(byte[] message)
        {
            lock (_lock)
            {
                return _board?.Handle(message);
            }
        }
    }
}

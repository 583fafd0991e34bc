// Stand-in for the vendor library GeneralModuleCore (namespace GeneralModuleCore.Device.Kummenberg),
// which can't be had here: the protocol base class of the device transporters, with only the members
// that the SDK uses. Messages are [command id][payload length, 2 bytes][payload]; responses are
// [command id][status][data length, 2 bytes][data]; numbers are big-endian on the wire.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using OptoProductModuleApi;
using OptoProductModuleApi.Device;
using OptoProductModuleApi.Dtos;

namespace GeneralModuleCore.Device.Kummenberg
{
    /// <summary>
    /// Protocol base of a device transporter: creates and connects the driver, and builds and parses the messages.
    /// </summary>
    /// <typeparam name="TDriver">The driver class.</typeparam>
    /// <typeparam name="TIDriver">The driver interface the transporter talks through.</typeparam>
    public abstract class AbstractKummenbergSpecificDeviceTransporter<TDriver, TIDriver> : IDeviceTransporter
        where TDriver : AbstractKummenbergDeviceDriver, TIDriver, new()
        where TIDriver : class, IKummenbergDeviceDriver
    {
        /// <summary>
        /// Most registers one message reads or writes.
        /// </summary>
        public const int MaximumRegistersInMessage = 16;

        private TDriver _driver;
        private IDevicePort _port;

        /// <summary>
        /// The device specific error states, each with its own bit in the error flags.
        /// </summary>
        public abstract IEnumerable<IDeviceErrorState> SpecificDeviceErrorList { get; }

        /// <summary>
        /// The connected driver.
        /// </summary>
        protected TIDriver Driver => _driver;

        public bool Connect(IDevicePort port)
        {
            var driver = new TDriver();
            if (!driver.Connect(port))
            {
                return false;
            }

            _driver = driver;
            _port = port;
            return true;
        }

        public void Disconnect()
        {
            _driver?.Disconnect();
        }

        public bool IsConnected()
        {
            return _driver != null && _driver.IsConnected;
        }

        public bool Reconnect()
        {
            Disconnect();
            return _port != null && Connect(_port);
        }

        public string GetElectronicSerialNumber()
        {
            var serialNumberBytes = GetBoardEepromBytes(6, 8);
            return serialNumberBytes != null ? Encoding.UTF8.GetString(serialNumberBytes) : null;
        }

        protected bool ChangeModeToPro()
        {
            return _driver != null && Driver.ChangeModeToProLocked();
        }

        protected bool ChangeModeToSimple()
        {
            return _driver != null && Driver.ChangeModeToSimpleLocked();
        }

        protected bool GoToDfuMode()
        {
            return _driver != null && Driver.GoToDfuModeLocked();
        }

        protected int GetBoardFirmwareId()
        {
            return GetSystemRegisterValue((int)SystemIdRegisters.R2SystemsIdFirmwareId);
        }

        /// <summary>
        /// Reads the error flags and gives each state of <see cref="SpecificDeviceErrorList"/> whose own code bit is set.
        /// </summary>
        /// <returns>The states in the list's order; none if the read failed.</returns>
        protected IDeviceErrorState[] GetDeviceErrorStates()
        {
            var flags = GetSystemRegisterValue((int)SystemIdRegisters.R2SystemsIdErrorFlags);
            return flags == -1 ? new IDeviceErrorState[0] : SpecificDeviceErrorList.Where(state => (state.Code & flags) != 0).ToArray();
        }

        protected void ResetErrorFlags()
        {
            Driver?.SendMessageNoResponseLocked(MergePartsOfMessage(new byte[0], (byte)ECommandId.EcidResetErrorFlags));
        }

        protected string GetFirmwareSerialNumber()
        {
            var bytes = GetSystemRegisterBytes((int)SystemIdRegisters.R2SystemsIdSerialNumber, 2);
            return bytes != null ? Encoding.ASCII.GetString(bytes) : null;
        }

        protected string GetGitHeadSha1()
        {
            var bytes = GetSystemRegisterBytes((int)SystemIdRegisters.R2SystemsIdGitSha, 5);
            return bytes != null ? string.Concat(bytes.Select(b => b.ToString("x2"))) : null;
        }

        protected byte[] GetBoardEepromBytes(int index, int length)
        {
            return ReadBytes(ECommandId.EcidBoardEepromRead, index, length);
        }

        protected void SetBoardEepromBytes(int index, byte[] inputBytes)
        {
            WriteBytes(ECommandId.EcidBoardEepromWrite, index, inputBytes);
        }

        protected byte[] GetDeviceEepromBytes(int index, int length)
        {
            return ReadBytes(ECommandId.EcidDeviceEepromRead, index, length);
        }

        protected void SetDeviceEepromBytes(int index, byte[] inputBytes)
        {
            WriteBytes(ECommandId.EcidDeviceEepromWrite, index, inputBytes);
        }

        /// <summary>
        /// Reads a system register.
        /// </summary>
        /// <param name="registerId">A <see cref="SystemIdRegisters"/> id.</param>
        /// <returns>The value, or -1 if the exchange failed.</returns>
        protected int GetSystemRegisterValue(int registerId)
        {
            var bytes = GetSystemRegisterBytes(registerId, 1);
            if (bytes == null)
            {
                return -1;
            }

            OptoProductModuleApiConstants.ReverseArray(bytes);
            return BitConverter.ToInt32(bytes, 0);
        }

        protected byte[] ConstructMessage(ECommandId commandId, byte[] registerIdsBytes, int numberOfRegisters = 1)
        {
            var part = commandId == ECommandId.EcidUd64
                ? ToWire((short)numberOfRegisters).Concat(registerIdsBytes).ToArray()
                : registerIdsBytes;
            return MergePartsOfMessage(part, (byte)commandId);
        }

        protected byte[] MergePartsOfMessage(byte[] messagePart, byte commandId)
        {
            return new[] { commandId }.Concat(ToWire((short)messagePart.Length)).Concat(messagePart).ToArray();
        }

        protected byte[] GetRegisterIdsBytesArray(params int[] registerIds)
        {
            return registerIds.SelectMany(id => ToWire((short)id)).ToArray();
        }

        protected int CalculateResponseLength(int numberOfRegisters)
        {
            return OptoProductModuleApiConstants.ReadValueCoreLegacyPosition
                   + (IsMultipleRegisters(numberOfRegisters) ? 2 : 0)
                   + (4 * numberOfRegisters);
        }

        protected void RegisterCountCheck(int numberOfRegisters)
        {
            if (numberOfRegisters < 1 || numberOfRegisters > MaximumRegistersInMessage)
            {
                throw new ArgumentOutOfRangeException(nameof(numberOfRegisters), $"Range is from 1 to {MaximumRegistersInMessage}.");
            }
        }

        protected bool IsMultipleRegisters(int numberOfRegisters)
        {
            return numberOfRegisters > 1;
        }

        /// <summary>
        /// Takes the four bytes of one register's value from a response, in host order.
        /// </summary>
        protected byte[] GetValueBytesFromResponse(byte[] response, int start, int registerIndex)
        {
            var bytes = SubArray(response, start + (4 * registerIndex), 4);
            OptoProductModuleApiConstants.ReverseArray(bytes);
            return bytes;
        }

        protected void SetRegisterValue(KeyValuePair<int, ValueType> registerValuePair)
        {
            var part = ToWire((short)registerValuePair.Key).Concat(ValueToWire(registerValuePair.Value)).ToArray();
            Driver?.SendMessageNoResponseLocked(MergePartsOfMessage(part, (byte)ECommandId.EcidWriteUd32));
        }

        protected void SetMultipleRegistersValues(KeyValuePair<int, ValueType>[] registerValuePairs)
        {
            RegisterCountCheck(registerValuePairs.Length);
            var part = ToWire((short)registerValuePairs.Length)
                .Concat(registerValuePairs.SelectMany(pair => ToWire((short)pair.Key).Concat(ValueToWire(pair.Value))))
                .ToArray();
            Driver?.SendMessageNoResponseLocked(MergePartsOfMessage(part, (byte)ECommandId.EcidWriteUd64));
        }

        /// <summary>
        /// Reads bytes of a board memory.
        /// </summary>
        /// <param name="memoryId">The memory: a command id for the vector pattern, a logger register id for a log.</param>
        /// <param name="index">The first byte.</param>
        /// <param name="length">The number of bytes.</param>
        /// <returns>The bytes as stored, or null if the exchange failed.</returns>
        protected byte[] GetVectorBytes(int memoryId, int index, int length)
        {
            var part = ToWire(memoryId).Concat(ToWire(index)).Concat(ToWire(length)).ToArray();
            return Read(MergePartsOfMessage(part, (byte)ECommandId.EcidVectorRead), length);
        }

        /// <summary>
        /// Writes bytes to a board memory.
        /// </summary>
        /// <param name="memoryId">The memory: a command id for the vector pattern, a logger register id for a log.</param>
        /// <param name="index">The first byte.</param>
        /// <param name="inputBytes">The bytes, stored as they are.</param>
        protected void SetVectorBytes(int memoryId, int index, byte[] inputBytes)
        {
            var part = ToWire(memoryId).Concat(ToWire(index)).Concat(inputBytes).ToArray();
            Driver?.SendMessageNoResponseLocked(MergePartsOfMessage(part, (byte)ECommandId.EcidVectorWrite));
        }

        protected byte[] SubArray(byte[] data, int index, int length)
        {
            var result = new byte[length];
            Array.Copy(data, index, result, 0, length);
            return result;
        }

        private byte[] GetSystemRegisterBytes(int firstRegisterId, int count)
        {
            var ids = Enumerable.Range(firstRegisterId, count).ToArray();
            return Read(MergePartsOfMessage(GetRegisterIdsBytesArray(ids), (byte)ECommandId.EcidSystemRegister), 4 * count);
        }

        private byte[] ReadBytes(ECommandId commandId, int index, int length)
        {
            var part = ToWire((short)index).Concat(ToWire((short)length)).ToArray();
            return Read(MergePartsOfMessage(part, (byte)commandId), length);
        }

        private void WriteBytes(ECommandId commandId, int index, byte[] inputBytes)
        {
            var part = ToWire((short)index).Concat(inputBytes).ToArray();
            Driver?.SendMessageNoResponseLocked(MergePartsOfMessage(part, (byte)commandId));
        }

        private byte[] Read(byte[] message, int length)
        {
            var response = Driver?.SendMessageWithResponseLocked(message, OptoProductModuleApiConstants.ReadValueCoreLegacyPosition + length);
            return response != null ? SubArray(response, OptoProductModuleApiConstants.ReadValueCoreLegacyPosition, length) : null;
        }

        private static byte[] ValueToWire(ValueType value)
        {
            return value is float single ? ToWire(BitConverter.ToInt32(BitConverter.GetBytes(single), 0)) : ToWire(Convert.ToInt32(value));
        }

        private static byte[] ToWire(short value)
        {
            return new[] { (byte)(value >> 8), (byte)value };
        }

        private static byte[] ToWire(int value)
        {
            return new[] { (byte)(value >> 24), (byte)(value >> 16), (byte)(value >> 8), (byte)value };
        }
    }
}

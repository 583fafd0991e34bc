// Stand-in for the MR-E-2 board itself, which can't be had here: a plain simulated board that keeps
// what it is told (registers, EEPROM bytes, vector and logger memory, snapshots) and answers from it.
// The stand-in driver (AbstractKummenbergDeviceDriver) hands it each message instead of a serial port.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using GeneralModuleCore.Device.Kummenberg;

namespace SimulatedBoard
{
    /// <summary>
    /// A simulated MR-E-2 board: one for each COM port number from 1 up, kept for the process.
    /// </summary>
    public class SimulatedMrE2Board
    {
        // The board's own register numbers (the SDK names them in EmrE2Registers).
        private const int BoardEepromLock = 0x2000;
        private const int MirrorEepromLock = 0x210A;
        private const int DeviceTemperature = 0x2200;
        private const int ProxyTemperature = 0x2201;
        private const int DeviceTemperatureThreshold = 0x2202;
        private const int ProxyTemperatureThreshold = 0x2203;
        private const int LoggedRegisterAddress0 = 0x2400;
        private const int LoggerChannels = 6;
        private const int LoggerRun = 0x2410;
        private const int LoggerMinimumSamplingRate = 0x2412;
        private const int LoggerMaximumSamplingRate = 0x2413;
        private const int RegisterLog0 = 0x2414;
        private const int SnapshotCapacity = 0x2700;
        private const int VectorPatternMinimumSamplingRateX = 0x6805;
        private const int VectorPatternMaximumSamplingRateX = 0x6806;
        private const int VectorPatternMinimumSamplingRateY = 0x6905;
        private const int VectorPatternMaximumSamplingRateY = 0x6906;

        // The unlock values the EEPROM lock registers must hold for writes to land.
        private const float BoardEepromUnlockValue = 0.778396f;
        private const float MirrorEepromUnlockValue = 0.434995f;

        // Error flag bits: proxy (electronics) and mirror overheated now, and since the last reset.
        private const int ProxyIsOverheatedBit = 2;
        private const int MirrorIsOverheatedBit = 4;
        private const int ProxyWasOverheatedBit = 0x200;
        private const int MirrorWasOverheatedBit = 0x400;

        private const int EepromSize = 256;
        private const int LogSamples = 1250;

        private static readonly ConcurrentDictionary<int, SimulatedMrE2Board> Boards = new ConcurrentDictionary<int, SimulatedMrE2Board>();

        private readonly Dictionary<int, byte[]> _registers = new Dictionary<int, byte[]>();
        private readonly Dictionary<int, int> _systemRegisters = new Dictionary<int, int>();
        private readonly byte[] _boardEeprom = new byte[EepromSize];
        private readonly byte[] _mirrorEeprom = new byte[EepromSize];
        private readonly Dictionary<int, byte[]> _memories = new Dictionary<int, byte[]>();
        private readonly Dictionary<int, Dictionary<int, byte[]>> _snapshots = new Dictionary<int, Dictionary<int, byte[]>>();
        private bool _isProMode;
        private int _errorFlags;

        private SimulatedMrE2Board(int port)
        {
            // Temperatures start at fixed values and change only when a test writes them through
            // WriteRegister or a register write message, whereas a real board reports its measured
            // temperature.
            SetInt(DeviceTemperature, 31);
            SetInt(ProxyTemperature, 42);
            SetInt(DeviceTemperatureThreshold, 60);
            SetInt(ProxyTemperatureThreshold, 85);
            SetInt(SnapshotCapacity, 10);
            SetInt(LoggerMinimumSamplingRate, 1);
            SetInt(LoggerMaximumSamplingRate, 100000);
            SetFloat(VectorPatternMinimumSamplingRateX, 0.5f);
            SetFloat(VectorPatternMaximumSamplingRateX, 100000f);
            SetFloat(VectorPatternMinimumSamplingRateY, 0.5f);
            SetFloat(VectorPatternMaximumSamplingRateY, 100000f);

            var identity = new[] { 1203, 1, 'R', 2, 4, 0, 117, 3, 1, 0x21, 0x14 };
            for (var i = 0; i < identity.Length; i++)
            {
                _systemRegisters[(int)SystemIdRegisters.R2SystemsIdFirmwareId + i] = identity[i];
            }

            // The firmware serial number and both EEPROM serial numbers are built from the COM
            // port number, so each port gives a different board, whereas a real board's serial
            // numbers stay with the board whatever port it is connected to.
            SetSystemBytes(SystemIdRegisters.R2SystemsIdSerialNumber, Encoding.ASCII.GetBytes($"FW{port:D6}"));
            SetSystemBytes(SystemIdRegisters.R2SystemsIdGitSha, Enumerable.Range(0, 20).Select(i => (byte)(0x3C + (i * 11))).ToArray());
            Encoding.ASCII.GetBytes($"E2{port:D6}").CopyTo(_boardEeprom, 6);
            Encoding.ASCII.GetBytes($"MR{port:D6}").CopyTo(_mirrorEeprom, 6);
        }

        /// <summary>
        /// The board on a COM port, or null when the port number is below 1.
        /// </summary>
        /// <param name="port">The COM port number.</param>
        /// <returns>The board.</returns>
        public static SimulatedMrE2Board OnPort(int port)
        {
            return port < 1 ? null : Boards.GetOrAdd(port, p => new SimulatedMrE2Board(p));
        }

        /// <summary>
        /// Reads a register as a test would probe the board.
        /// </summary>
        /// <param name="registerId">The register number.</param>
        /// <returns>The register's value as an integer.</returns>
        public int ReadRegister(int registerId)
        {
            lock (_registers)
            {
                return ToInt(GetRegister(registerId), 0);
            }
        }

        /// <summary>
        /// Sets a register as a test drives the board's inputs, such as the level at its analog input.
        /// </summary>
        /// <param name="registerId">The register number.</param>
        /// <param name="value">The register's value as an integer.</param>
        public void WriteRegister(int registerId, int value)
        {
            lock (_registers)
            {
                SetInt(registerId, value);
            }
        }

        /// <summary>
        /// Answers a message: [command id][payload length, 2 bytes][payload].
        /// </summary>
        /// <param name="message">The message.</param>
        /// <returns>The response: [command id][status][data length, 2 bytes][data]; null when not answered.</returns>
        public byte[] Handle(byte[] message)
        {
            lock (_registers)
            {
                var commandId = (ECommandId)message[0];
                var payload = message.Skip(3).ToArray();
                var data = Answer(commandId, payload);
                UpdateErrorFlags();
                return data == null
                    ? null
                    : new[] { message[0], (byte)0, (byte)(data.Length >> 8), (byte)data.Length }.Concat(data).ToArray();
            }
        }

        private byte[] Answer(ECommandId commandId, byte[] payload)
        {
            switch (commandId)
            {
                case ECommandId.EcidModePro:
                    _isProMode = true;
                    return new byte[0];
                case ECommandId.EcidModeSimple:
                case ECommandId.EcidDfuMode:
                    _isProMode = false;
                    return new byte[0];
            }

            if (!_isProMode)
            {
                return null;
            }

            switch (commandId)
            {
                case ECommandId.EcidUd32:
                    return GetRegister(ToShort(payload, 0));
                case ECommandId.EcidUd64:
                    var count = ToShort(payload, 0);
                    var values = Enumerable.Range(0, count).SelectMany(i => GetRegister(ToShort(payload, 2 + (2 * i))));
                    return (count > 1 ? payload.Take(2).Concat(values) : values).ToArray();
                case ECommandId.EcidWriteUd32:
                    SetRegister(ToShort(payload, 0), payload.Skip(2).Take(4).ToArray());
                    return new byte[0];
                case ECommandId.EcidWriteUd64:
                    for (var i = 0; i < ToShort(payload, 0); i++)
                    {
                        SetRegister(ToShort(payload, 2 + (6 * i)), payload.Skip(4 + (6 * i)).Take(4).ToArray());
                    }

                    return new byte[0];
                case ECommandId.EcidSystemRegister:
                    return Enumerable.Range(0, payload.Length / 2).SelectMany(i => FromInt(GetSystemRegister(ToShort(payload, 2 * i)))).ToArray();
                case ECommandId.EcidResetErrorFlags:
                    _errorFlags &= ~(ProxyWasOverheatedBit | MirrorWasOverheatedBit);
                    return new byte[0];
                case ECommandId.EcidBoardEepromRead:
                    return ReadEeprom(_boardEeprom, payload);
                case ECommandId.EcidBoardEepromWrite:
                    return WriteEeprom(_boardEeprom, payload, BoardEepromLock, BoardEepromUnlockValue);
                case ECommandId.EcidDeviceEepromRead:
                    return ReadEeprom(_mirrorEeprom, payload);
                case ECommandId.EcidDeviceEepromWrite:
                    return WriteEeprom(_mirrorEeprom, payload, MirrorEepromLock, MirrorEepromUnlockValue);
                case ECommandId.EcidVectorRead:
                    var memory = GetMemory(ToInt(payload, 0), ToInt(payload, 4) + ToInt(payload, 8));
                    return memory.Skip(ToInt(payload, 4)).Take(ToInt(payload, 8)).ToArray();
                case ECommandId.EcidVectorWrite:
                    var bytes = payload.Skip(8).ToArray();
                    bytes.CopyTo(GetMemory(ToInt(payload, 0), ToInt(payload, 4) + bytes.Length), ToInt(payload, 4));
                    return new byte[0];
                case ECommandId.EcidSnapshotSave:
                case ECommandId.EcidSnapshotLoad:
                    return HandleSnapshot(commandId == ECommandId.EcidSnapshotSave, payload[0]);
                default:
                    return null;
            }
        }

        private byte[] HandleSnapshot(bool isSave, int slot)
        {
            if (slot >= ToInt(GetRegister(SnapshotCapacity), 0))
            {
                return null;
            }

            if (isSave)
            {
                _snapshots[slot] = new Dictionary<int, byte[]>(_registers);
            }
            else if (_snapshots.TryGetValue(slot, out var snapshot))
            {
                _registers.Clear();
                foreach (var register in snapshot)
                {
                    _registers[register.Key] = register.Value;
                }
            }

            return new byte[0];
        }

        private byte[] ReadEeprom(byte[] eeprom, byte[] payload)
        {
            int index = ToShort(payload, 0);
            int length = ToShort(payload, 2);
            return index + length <= eeprom.Length ? eeprom.Skip(index).Take(length).ToArray() : null;
        }

        private byte[] WriteEeprom(byte[] eeprom, byte[] payload, int lockRegister, float unlockValue)
        {
            int index = ToShort(payload, 0);
            var bytes = payload.Skip(2).ToArray();
            if (!GetRegister(lockRegister).SequenceEqual(FromFloat(unlockValue)) || index + bytes.Length > eeprom.Length)
            {
                return null;
            }

            bytes.CopyTo(eeprom, index);
            return new byte[0];
        }

        private void SetRegister(int registerId, byte[] value)
        {
            var wasRunning = ToInt(GetRegister(LoggerRun), 0) == 1;
            _registers[registerId] = value;
            if (registerId == LoggerRun && !wasRunning && ToInt(value, 0) == 1)
            {
                FillLogs();
            }
        }

        /// <summary>
        /// Fills each logger channel's log memory (RegisterLog) with samples of the register named in its LoggedRegisterAddress.
        /// </summary>
        private void FillLogs()
        {
            for (var channel = 0; channel < LoggerChannels; channel++)
            {
                var loggedRegister = ToInt(GetRegister(LoggedRegisterAddress0 + channel), 0) & 0xFFFF;
                var sample = GetRegister(loggedRegister);
                // Starting the logger fills all 1250 samples of each channel at once with copies
                // of the logged register's value at that moment, so a log never shows a change
                // over time, unlike a logger that samples a live value.
                _memories[RegisterLog0 + channel] = Enumerable.Repeat(sample, LogSamples).SelectMany(s => s).ToArray();
            }
        }

        private void UpdateErrorFlags()
        {
            UpdateOverheat(ToInt(GetRegister(ProxyTemperature), 0) > ToInt(GetRegister(ProxyTemperatureThreshold), 0), ProxyIsOverheatedBit, ProxyWasOverheatedBit);
            UpdateOverheat(ToInt(GetRegister(DeviceTemperature), 0) > ToInt(GetRegister(DeviceTemperatureThreshold), 0), MirrorIsOverheatedBit, MirrorWasOverheatedBit);
        }

        /// <summary>
        /// Holds the Is bit while too hot, and sets the Was bit when the Is bit comes.
        /// </summary>
        private void UpdateOverheat(bool isOverheated, int isBit, int wasBit)
        {
            if (isOverheated && (_errorFlags & isBit) == 0)
            {
                _errorFlags |= isBit | wasBit;
            }
            else if (!isOverheated)
            {
                _errorFlags &= ~isBit;
            }
        }

        private int GetSystemRegister(int registerId)
        {
            return registerId == (int)SystemIdRegisters.R2SystemsIdErrorFlags
                ? _errorFlags
                : _systemRegisters.TryGetValue(registerId, out var value) ? value : 0;
        }

        private void SetSystemBytes(SystemIdRegisters firstRegister, byte[] bytes)
        {
            for (var i = 0; i < bytes.Length / 4; i++)
            {
                _systemRegisters[(int)firstRegister + i] = ToInt(bytes, 4 * i);
            }
        }

        private byte[] GetMemory(int memoryId, int minimumLength)
        {
            _memories.TryGetValue(memoryId, out var memory);
            if (memory == null || memory.Length < minimumLength)
            {
                var grown = new byte[minimumLength];
                memory?.CopyTo(grown, 0);
                _memories[memoryId] = memory = grown;
            }

            return memory;
        }

        private byte[] GetRegister(int registerId)
        {
            return _registers.TryGetValue(registerId, out var value) ? value : new byte[4];
        }

        private void SetInt(int registerId, int value)
        {
            _registers[registerId] = FromInt(value);
        }

        private void SetFloat(int registerId, float value)
        {
            _registers[registerId] = FromFloat(value);
        }

        private static byte[] FromFloat(float value)
        {
            return FromInt(BitConverter.ToInt32(BitConverter.GetBytes(value), 0));
        }

        private static byte[] FromInt(int value)
        {
            return new[] { (byte)(value >> 24), (byte)(value >> 16), (byte)(value >> 8), (byte)value };
        }

        private static int ToInt(byte[] bytes, int index)
        {
            return (bytes[index] << 24) | (bytes[index + 1] << 16) | (bytes[index + 2] << 8) | bytes[index + 3];
        }

        private static int ToShort(byte[] bytes, int index)
        {
            return (bytes[index] << 8) | bytes[index + 1];
        }
    }
}

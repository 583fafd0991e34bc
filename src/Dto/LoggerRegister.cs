/*
 * Six ILoggerRegister implementations each tie one slot number, 0 to 5, to a pair of
 * EmrE2Registers values: the log register and the register holding the logged register's address.
 * Each class accepts exactly one number in IsRigthRegister, so a caller can pick the
 * implementation for a slot by testing them in turn. Numbers outside 0 to 5 match none of them.
 */
using MrE2ModuleSdk.Device.Registers;

namespace MrE2ModuleSdk.Dto
{
    public class LoggerRegisterLog0 : ILoggerRegister
    {
        /// <summary>
        /// Only 0 matches; any other value, negatives included, returns false.
        /// </summary>
        public bool IsRigthRegister(int registerNumber)
        {
            return registerNumber == 0;
        }

        /// <summary>
        /// Fixed to the slot-0 log register.
        /// </summary>
        public EmrE2Registers RegisterLog => EmrE2Registers.RegisterLog0;

        /// <summary>
        /// Fixed to the slot-0 address register, so the two properties always point at the same
        /// slot.
        /// </summary>
        public EmrE2Registers LoggerRegisterAddress => EmrE2Registers.LoggedRegisterAddress0;
    }

    /// <summary>
    /// Same shape as slot 0, with the matched number and both registers moved to slot 1; the later
    /// classes repeat this up to slot 5.
    /// </summary>
    public class LoggerRegisterLog1 : ILoggerRegister
    {
        public bool IsRigthRegister(int registerNumber)
        {
            return registerNumber == 1;
        }

        public EmrE2Registers RegisterLog => EmrE2Registers.RegisterLog1;

        public EmrE2Registers LoggerRegisterAddress => EmrE2Registers.LoggedRegisterAddress1;
    }

    public class LoggerRegisterLog2 : ILoggerRegister
    {
        public bool IsRigthRegister(int registerNumber)
        {
            return registerNumber == 2;
        }

        public EmrE2Registers RegisterLog => EmrE2Registers.RegisterLog2;

        public EmrE2Registers LoggerRegisterAddress => EmrE2Registers.LoggedRegisterAddress2;
    }

    public class LoggerRegisterLog3 : ILoggerRegister
    {
        public bool IsRigthRegister(int registerNumber)
        {
            return registerNumber == 3;
        }

        public EmrE2Registers RegisterLog => EmrE2Registers.RegisterLog3;

        public EmrE2Registers LoggerRegisterAddress => EmrE2Registers.LoggedRegisterAddress3;
    }

    public class LoggerRegisterLog4 : ILoggerRegister
    {
        public bool IsRigthRegister(int registerNumber)
        {
            return registerNumber == 4;
        }

        public EmrE2Registers RegisterLog => EmrE2Registers.RegisterLog4;

        public EmrE2Registers LoggerRegisterAddress => EmrE2Registers.LoggedRegisterAddress4;
    }

    public class LoggerRegisterLog5 : ILoggerRegister
    {
        public bool IsRigthRegister(int registerNumber)
        {
            return registerNumber == 5;
        }

        public EmrE2Registers RegisterLog => EmrE2Registers.RegisterLog5;

        public EmrE2Registers LoggerRegisterAddress => EmrE2Registers.LoggedRegisterAddress5;
    }
}

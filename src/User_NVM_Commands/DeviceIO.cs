/*
 * Sends user and test commands to a device through VCP, or imitates them in Device's demo arrays
 * when Constants.DEMOMODE is true. Each method checks the flag on every call, so the mode can
 * change between calls. Register and NVM commands put the command code in the high byte of a
 * 16-bit address and the pointer in the low byte. In demo mode, register and NVM reads and writes
 * go to Device.DemoRegs and Device.DemoNVMRegs, while the other commands return 1 and change
 * nothing.
 */
namespace User_NVM_Commands
{
    using System;
    using GeneralFunctions;
    using Comms;

    public static class DeviceIO
    {
        /// <summary>
        /// Command codes are used in three ways: sent alone as a byte, sent as a code byte followed
        /// by data, or shifted into the high byte of an address.
        /// </summary>
        private const uint USER_REG_READ_ = 0x0001;
        private const uint USER_REG_WRITE_ = 0x0002;
        private const uint USER_NVM_RELOAD_ = 0x0003;
        private const uint USER_NVM_WRITE_ = 0x0004;
        private const uint USER_POWER_ = 0x0005;

        private const uint TEST_REG_READ_ = 0x0050;
        private const uint TEST_REG_WRITE_ = 0x0051;
        private const uint TEST_READ_STATUS_CURRENT_ = 0x0052;
        private const uint TEST_INIT_REG_ = 0x0053;
        private const uint TEST_FACTORY_NVM_RELOAD_ = 0x0054;
        private const uint TEST_FACTORY_NVM_WRITE_ = 0x0055;
        private const uint TEST_ADC_READ_ = 0x0056;
        private const uint TEST_NVM_READ_ = 0x0060;
        private const uint TEST_NVM_WRITE_ = 0x0061;
        private const uint TEST_NVM_WRITE_TM_ = 0x0062;
        private const uint TEST_NVM_WRITE_ADDR_ = 0x0063;
        private const uint TEST_NVM_WRITE_DIN_ = 0x0064;
        private const uint TEST_NVM_READ_DOUT_ = 0x0065;
        private const uint TEST_NVM_TGL_PROGRAM_ = 0x0066;
        private const uint TEST_NVM_TGL_READ_ = 0x0067;
        private const uint TEST_NVM_READ_STATUS_INITIAL_ = 0x0068;
        private const uint TEST_NVM_READ_STATUS_LAST_ = 0x0069;
        private const uint TEST_NVM_READ_ECC_USED_HISTORY_ = 0x006A;
        private const uint TEST_NVM_READ_ECC_FAIL_HISTORY_ = 0x006B;
        private const uint TEST_NVM_READ_TIMEOUT_HISTORY_ = 0x006C;
        private const uint TEST_NVM_READ_PROG_FAIL_HISTORY_ = 0x006D;

        public static byte USER_REG_READ(byte DevAddr, byte AddrPtr)
        {
            // read register command
            if (Constants.DEMOMODE == false)
            {
                // The code times 0x100 fills the high byte: for AddrPtr 0x12 the address is 1 *
                // 0x100 + 0x12 = 0x0112.
                return VCP.ReadByteFrom2ByteAddress(DevAddr, (UInt16)(USER_REG_READ_ * 0x100 + AddrPtr));
            }
            else
            {
                // AddrPtr indexes Device.DemoRegs directly, with no range check here.
                return Device.DemoRegs[AddrPtr];
            }
        }
        public static byte USER_REG_WRITE(byte DevAddr, byte AddrPtr, byte DataOut)
        {
            // write user register command
            if (Constants.DEMOMODE == false)
            {
                // Uses the same address layout as the read, so AddrPtr 0x05 gives 0x0205; the
                // result is whatever VCP returns for the write.
                return VCP.WriteByteTo2ByteAddress(DevAddr, (UInt16)(USER_REG_WRITE_ * 0x100 + AddrPtr), DataOut);
            }
            else
            {
                // The stored byte is what a later demo read of the same pointer returns, through
                // either the user or the test read.
                Device.DemoRegs[AddrPtr] = DataOut;
                return 1;
            }
        }

        public static byte USER_NVM_RELOAD(byte DevAddr)
        {
            // RELOAD NVM INTO REG IN USER AREA
            if (Constants.DEMOMODE == false)
            {
                // Only the command code is sent, with no address or data byte.
                return VCP.SendByte(DevAddr, (byte)USER_NVM_RELOAD_);
            }
            else
            {
                // No demo state changes, so DemoNVMRegs is not copied into DemoRegs.
                return 1;
            }
        }

        public static byte USER_NVM_WRITE(byte DevAddr)
        {
            // WRITE USER AREA INTO NVM
            if (Constants.DEMOMODE == false)
            {
                return VCP.SendByte(DevAddr, (byte)USER_NVM_WRITE_);
            }
            else
            {
                return 1;
            }
        }

        public static byte USER_POWER(byte DevAddr, byte PowerCode)
        {
            // SEND POWER CODE
            if (Constants.DEMOMODE == false)
            {
                // The power code goes as a separate data byte after the command code instead of
                // being packed into an address.
                return VCP.WriteByte(DevAddr, (byte)USER_POWER_, PowerCode);
            }
            else
            {
                return 1;
            }
        }

        public static byte TEST_REG_READ(byte DevAddr, byte AddrPtr)
        {
            // Test_REG_READ
            if (Constants.DEMOMODE == false)
            {
                // Test reads put 0x50 in the high byte: AddrPtr 0x10 gives 0x5010.
                return VCP.ReadByteFrom2ByteAddress(DevAddr, (UInt16)(TEST_REG_READ_ * 0x100 + AddrPtr));
            }
            else
            {
                // Test and user reads share DemoRegs in demo mode, so both see the same values.
                return Device.DemoRegs[AddrPtr];
            }
        }
        public static byte TEST_REG_WRITE(byte DevAddr, byte AddrPtr, byte DataOut)
        {
            // Test_REG_WRITE
            if (Constants.DEMOMODE == false)
            {
                // 0x51 in the high byte, so AddrPtr 0x10 gives 0x5110.
                return VCP.WriteByteTo2ByteAddress(DevAddr, (UInt16)(TEST_REG_WRITE_ * 0x100 + AddrPtr), DataOut);
            }
            else
            {
                Device.DemoRegs[AddrPtr] = DataOut;
                return 1;
            }
        }

        /// <summary>
        /// StatusRegs needs at least two elements, and only its contents change. In demo mode
        /// nothing is written, so the array keeps what the caller put in it.
        /// </summary>
        public static void TEST_READ_STATUS_CURRENT(byte DevAddr, ref byte[] StatusRegs)
        {
            // READ CURRENT STATUS INTO STATUS REGS
            if (Constants.DEMOMODE == false)
            {
                uint ReadWord = VCP.ReadWord(DevAddr, (byte)(TEST_READ_STATUS_CURRENT_));
                // The low byte goes first: a word of 0x1234 puts 0x34 in StatusRegs[0] and 0x12 in
                // StatusRegs[1], and bits above 16 are dropped.
                StatusRegs[0] = (byte)(ReadWord & 0x00FF);
                StatusRegs[1] = (byte)((ReadWord & 0xFF00) >> 8);
            }
        }

        public static byte TEST_INIT_REG(byte DevAddr)
        {
            // INITIALIZE REGISTERS
            if (Constants.DEMOMODE == false)
            {
                // Like the other single-byte commands, it sends just the code and returns VCP's
                // result.
                return VCP.SendByte(DevAddr, (byte)TEST_INIT_REG_);
            }
            else
            {
                return 1;
            }
        }

        public static byte TEST_FACTORY_NVM_RELOAD(byte DevAddr)
        {
            // RELOAD FACTORY NVM INTO REG
            if (Constants.DEMOMODE == false)
            {
                return VCP.SendByte(DevAddr, (byte)TEST_FACTORY_NVM_RELOAD_);
            }
            else
            {
                return 1;
            }
        }
        public static byte TEST_FACTORY_NVM_WRITE(byte DevAddr)
        {
            // WRITE REG INTO FACTORY NVM
            if (Constants.DEMOMODE == false)
            {
                return VCP.SendByte(DevAddr, (byte)TEST_FACTORY_NVM_WRITE_);
            }
            else
            {
                return 1;
            }
        }

        public static ulong TEST_NVM_READ(byte DevAddr, byte AddrPtr)
        {
            // Test_NVM_READ
            if (Constants.DEMOMODE == false)
            {
                // NVM reads return a double word from address 0x60 * 0x100 + AddrPtr, for example
                // 0x6003 for pointer 3.
                return VCP.ReadDoubleWordFrom2ByteAddress(DevAddr, (UInt16)(TEST_NVM_READ_ * 0x100 + AddrPtr));
            }
            else
            {
                // Demo NVM values come from DemoNVMRegs, which is kept apart from DemoRegs.
                return Device.DemoNVMRegs[AddrPtr];
            }
        }

        public static byte TEST_NVM_WRITE(byte DevAddr, byte AddrPtr, ulong NVMData)
        {
            // Test_NVM_WRITE
            if (Constants.DEMOMODE == false)
            {
                // 0x61 in the high byte: pointer 5 gives 0x6105, and NVMData is sent as a double
                // word.
                return VCP.WriteDoubleWordTo2ByteAddress(DevAddr, (UInt16)(TEST_NVM_WRITE_ * 0x100 + AddrPtr), NVMData);
            }
            else
            {
                // Stores the value so that a later demo TEST_NVM_READ of the same pointer returns
                // it.
                Device.DemoNVMRegs[AddrPtr] = NVMData;
                return 1;
            }
        }

        public static byte TEST_NVM_WRITE_TM(byte DevAddr, byte TM)
        {
            // Test_NVM_WRITE_TM
            if (Constants.DEMOMODE == false)
            {
                // TM is sent as the data byte after the command code 0x62.
                return VCP.WriteByte(DevAddr, (byte)TEST_NVM_WRITE_TM_, TM);
            }
            else
            {
                return 1;
            }
        }

        public static byte TEST_NVM_WRITE_ADDR(byte DevAddr, byte NVMAddr)
        {
            // Test_NVM_WRITE_ADDR
            if (Constants.DEMOMODE == false)
            {
                // The NVM address is sent as a data byte after the command code, not packed into a
                // 16-bit address.
                return VCP.WriteByte(DevAddr, (byte)TEST_NVM_WRITE_ADDR_, NVMAddr);
            }
            else
            {
                return 1;
            }
        }

        public static byte TEST_NVM_WRITE_DIN(byte DevAddr, ulong NVMData)
        {
            // Test_NVM_WRITE_DIN
            if (Constants.DEMOMODE == false)
            {
                // NVMData is sent as a double word after the one-byte command, with no address
                // attached.
                return VCP.WriteDoubleWord(DevAddr, (byte)TEST_NVM_WRITE_DIN_, NVMData);
            }
            else
            {
                return 1;
            }
        }

        public static ulong TEST_NVM_READ_DOUT(byte DevAddr)
        {
            // Test_NVM_READ_DOUT
            if (Constants.DEMOMODE == false)
            {
                return VCP.ReadDoubleWord(DevAddr, (byte)TEST_NVM_READ_DOUT_);
            }
            else
            {
                // Demo mode returns the constant 1, not a value from DemoNVMRegs.
                return 1;
            }
        }

        public static byte TEST_NVM_TGL_PROGRAM(byte DevAddr)
        {
            // Test_NVM_TGL_PROGRAM
            if (Constants.DEMOMODE == false)
            {
                // Sends only the command byte; in demo mode it returns 1 and changes nothing.
                return VCP.SendByte(DevAddr, (byte)TEST_NVM_TGL_PROGRAM_);
            }
            else
            {
                return 1;
            }
        }

        public static byte TEST_NVM_TGL_READ(byte DevAddr)
        {
            // Test_NVM_TGL_READ
            if (Constants.DEMOMODE == false)
            {
                return VCP.SendByte(DevAddr, (byte)TEST_NVM_TGL_READ_);
            }
            else
            {
                return 1;
            }
        }

        public static byte TEST_NVM_READ_STATUS_INITIAL(byte DevAddr)
        {
            // Test_NVM_READ_STATUS_INITIAL
            if (Constants.DEMOMODE == false)
            {
                // Reads one byte back for this command code; in demo mode the result is 1.
                return VCP.ReadByte(DevAddr, (byte)TEST_NVM_READ_STATUS_INITIAL_);
            }
            else
            {
                return 1;
            }
        }

        public static byte TEST_NVM_READ_STATUS_LAST(byte DevAddr)
        {
            // Test_NVM_READ_STATUS_LAST
            if (Constants.DEMOMODE == false)
            {
                return VCP.ReadByte(DevAddr, (byte)TEST_NVM_READ_STATUS_LAST_);
            }
            else
            {
                return 1;
            }
        }

        public static ulong TEST_NVM_READ_ECC_USED_HISTORY(byte DevAddr)
        {
            // Test_NVM_READ_ECC_USED_HISTORY
            if (Constants.DEMOMODE == false)
            {
                // The four history reads differ only in command code, and each reads a double word
                // through VCP.ReadDoubleWord.
                return VCP.ReadDoubleWord(DevAddr, (byte)TEST_NVM_READ_ECC_USED_HISTORY_);
            }
            else
            {
                return 1;
            }
        }

        public static ulong TEST_NVM_READ_ECC_FAIL_HISTORY(byte DevAddr)
        {
            // Test_NVM_READ_ECC_FAIL_HISTORY
            if (Constants.DEMOMODE == false)
            {
                return VCP.ReadDoubleWord(DevAddr, (byte)TEST_NVM_READ_ECC_FAIL_HISTORY_);
            }
            else
            {
                return 1;
            }
        }

        public static ulong TEST_NVM_READ_TIMEOUT_HISTORY(byte DevAddr)
        {
            // Test_NVM_READ_TIMEOUT_HISTORY_
            if (Constants.DEMOMODE == false)
            {
                return VCP.ReadDoubleWord(DevAddr, (byte)TEST_NVM_READ_TIMEOUT_HISTORY_);
            }
            else
            {
                return 1;
            }
        }

        public static ulong TEST_NVM_READ_PROG_FAIL_HISTORY(byte DevAddr)
        {
            // Test_NVM_READ_PROG_FAIL_HISTORY
            if (Constants.DEMOMODE == false)
            {
                return VCP.ReadDoubleWord(DevAddr, (byte)TEST_NVM_READ_PROG_FAIL_HISTORY_);
            }
            else
            {
                // Every history read returns 1 in demo mode, so their demo results are identical.
                return 1;
            }
        }
    }
}

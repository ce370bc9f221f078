// Stand-in for the USB-I2C adapter and the chip behind it, for machines with neither: not the real
// device. It reads the adapter's command frames on standard input and writes the replies on
// standard output; stubs/adapter.sh joins it to a pseudo-terminal with socat. The chip answers at
// the one 7-bit address given as the first argument, keeps what is written and reads it back.
using System;
using System.IO;

namespace Stubs
{
    public static class I2CAdapter
    {
        private const byte I2C_SGL = 0x53;          // 'S'
        private const byte I2C_AD1 = 0x55;          // 'U'
        private const byte I2C_AD2 = 0x56;          // 'V'
        private const byte I2C_USB = 0x5A;          // 'Z'
        private const byte FW_REV = 10;             // VCP.Initialize accepts 7 to 12
        private const byte ACK = 1;
        private const byte NACK = 0;
        private const byte GENERAL_CALL = 0;

        // Command codes, as DeviceIO sends them.
        private const byte USER_REG_READ_ = 0x01;
        private const byte USER_REG_WRITE_ = 0x02;
        private const byte USER_NVM_RELOAD_ = 0x03;
        private const byte USER_NVM_WRITE_ = 0x04;
        private const byte USER_POWER_ = 0x05;
        private const byte TEST_REG_READ_ = 0x50;
        private const byte TEST_REG_WRITE_ = 0x51;
        private const byte TEST_READ_STATUS_CURRENT_ = 0x52;
        private const byte TEST_INIT_REG_ = 0x53;
        private const byte TEST_FACTORY_NVM_RELOAD_ = 0x54;
        private const byte TEST_FACTORY_NVM_WRITE_ = 0x55;
        private const byte TEST_NVM_READ_ = 0x60;
        private const byte TEST_NVM_WRITE_ = 0x61;
        private const byte TEST_NVM_WRITE_TM_ = 0x62;
        private const byte TEST_NVM_WRITE_ADDR_ = 0x63;
        private const byte TEST_NVM_WRITE_DIN_ = 0x64;
        private const byte TEST_NVM_READ_DOUT_ = 0x65;
        private const byte TEST_NVM_TGL_PROGRAM_ = 0x66;
        private const byte TEST_NVM_TGL_READ_ = 0x67;
        private const byte TEST_NVM_READ_STATUS_INITIAL_ = 0x68;
        private const byte TEST_NVM_READ_PROG_FAIL_HISTORY_ = 0x6D;
        private const byte STATUS_REG_LO = 0x07;
        private const byte STATUS_REG_HI = 0x08;

        private static byte ChipAddr;
        private static byte[] Regs = new byte[0xDC];
        private static uint[] NVMWords = new uint[32];
        // Values behind the Loadable 8-bit pointers.
        private static uint[] Loaded = new uint[0x100];
        private static Stream input = Console.OpenStandardInput();
        private static Stream output = Console.OpenStandardOutput();

        public static int Main(string[] args)
        {
            ChipAddr = Convert.ToByte(args[0], 16);
            int cmd;
            while ((cmd = input.ReadByte()) >= 0)
            {
                switch (cmd)
                {
                    case I2C_USB:
                        // Revision query: 'Z', 0x01, 0, 0.
                        Next(3);
                        Reply(FW_REV);
                        break;
                    case I2C_SGL:
                        {
                            byte addr = Next(1)[0];
                            if ((addr & 1) == 0)
                            {
                                Reply(SendByte((byte)(addr >> 1), Next(1)[0]));
                            }
                            else
                            {
                                // The chip has no data for a bare receive byte; nothing drives
                                // the bus.
                                Reply(0xFF);
                            }
                            break;
                        }
                    case I2C_AD1:
                    case I2C_AD2:
                        {
                            byte[] head = Next(cmd == I2C_AD1 ? 3 : 4);
                            byte addr = head[0];
                            int pointer = cmd == I2C_AD1 ? head[1] : (head[1] << 8) | head[2];
                            int count = head[head.Length - 1];
                            if ((addr & 1) == 0)
                            {
                                Reply(Write((byte)(addr >> 1), cmd == I2C_AD2, pointer, Next(count)));
                            }
                            else
                            {
                                Reply(Read((byte)(addr >> 1), cmd == I2C_AD2, pointer, count));
                            }
                            break;
                        }
                }
            }
            return 0;
        }

        private static byte[] Next(int count)
        {
            byte[] buf = new byte[count];
            for (int i = 0; i < count; i++)
            {
                int b = input.ReadByte();
                if (b < 0)
                {
                    Environment.Exit(0);
                }
                buf[i] = (byte)b;
            }
            return buf;
        }

        private static void Reply(params byte[] buf)
        {
            output.Write(buf, 0, buf.Length);
            output.Flush();
        }

        private static byte SendByte(byte addr, byte command)
        {
            if (addr != ChipAddr)
            {
                return NACK;
            }
            uint nvmAddr = Loaded[TEST_NVM_WRITE_ADDR_];
            switch (command)
            {
                case TEST_NVM_TGL_PROGRAM_:
                    if (nvmAddr >= NVMWords.Length)
                    {
                        return NACK;
                    }
                    NVMWords[nvmAddr] = Loaded[TEST_NVM_WRITE_DIN_];
                    return ACK;
                case TEST_NVM_TGL_READ_:
                    if (nvmAddr >= NVMWords.Length)
                    {
                        return NACK;
                    }
                    Loaded[TEST_NVM_READ_DOUT_] = NVMWords[nvmAddr];
                    return ACK;
                case USER_NVM_RELOAD_:
                case USER_NVM_WRITE_:
                case TEST_INIT_REG_:
                case TEST_FACTORY_NVM_RELOAD_:
                case TEST_FACTORY_NVM_WRITE_:
                    return ACK;
                default:
                    return NACK;
            }
        }

        // The 8-bit pointers that hold a written value: power code, TM, NVM address, DIN and DOUT.
        private static bool Loadable(int pointer)
        {
            return pointer == USER_POWER_ || (pointer >= TEST_NVM_WRITE_TM_ && pointer <= TEST_NVM_READ_DOUT_);
        }

        // Data travels low byte first; a register access of several bytes covers consecutive
        // registers, an NVM access one word.
        private static byte Write(byte addr, bool twoBytePointer, int pointer, byte[] data)
        {
            if (addr == GENERAL_CALL)
            {
                return ACK;
            }
            if (addr != ChipAddr)
            {
                return NACK;
            }
            uint value = 0;
            for (int i = data.Length - 1; i >= 0; i--)
            {
                value = (value << 8) | data[i];
            }
            if (twoBytePointer)
            {
                int code = pointer >> 8;
                int index = pointer & 0xFF;
                if ((code == USER_REG_WRITE_ || code == TEST_REG_WRITE_) && index + data.Length <= Regs.Length)
                {
                    Array.Copy(data, 0, Regs, index, data.Length);
                    return ACK;
                }
                if (code == TEST_NVM_WRITE_ && index < NVMWords.Length)
                {
                    NVMWords[index] = value;
                    return ACK;
                }
                return NACK;
            }
            if (Loadable(pointer))
            {
                Loaded[pointer] = value;
                return ACK;
            }
            return NACK;
        }

        private static byte[] Read(byte addr, bool twoBytePointer, int pointer, int count)
        {
            byte[] data = new byte[count];
            for (int i = 0; i < count; i++)
            {
                data[i] = 0xFF;
            }
            if (addr != ChipAddr)
            {
                return data;
            }
            uint value;
            if (twoBytePointer)
            {
                int code = pointer >> 8;
                int index = pointer & 0xFF;
                if ((code == USER_REG_READ_ || code == TEST_REG_READ_) && index + count <= Regs.Length)
                {
                    Array.Copy(Regs, index, data, 0, count);
                    return data;
                }
                if (code != TEST_NVM_READ_ || index >= NVMWords.Length)
                {
                    return data;
                }
                value = NVMWords[index];
            }
            else if (pointer == TEST_READ_STATUS_CURRENT_)
            {
                value = (uint)(Regs[STATUS_REG_LO] | (Regs[STATUS_REG_HI] << 8));
            }
            else if (Loadable(pointer))
            {
                value = Loaded[pointer];
            }
            else if (pointer >= TEST_NVM_READ_STATUS_INITIAL_ && pointer <= TEST_NVM_READ_PROG_FAIL_HISTORY_)
            {
                // NVM status bytes and history words: nothing fails on the stand-in.
                value = 0;
            }
            else
            {
                return data;
            }
            for (int i = 0; i < count; i++)
            {
                data[i] = (byte)(value >> (8 * i));
            }
            return data;
        }
    }
}

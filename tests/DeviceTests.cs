using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Runtime.InteropServices;
using Comms;
using GeneralFunctions;
using User_NVM_Commands;
using Xunit;

namespace NCP81111.Tests
{
    // Finds the adapter once: the stand-in from stubs/, started by tests/run. A second name for
    // /dev/ttyS0, which opens and never answers, is made first; the newest entry of /dev is listed
    // first, so Initialize tries that port, times out and goes on.
    public class AdapterFixture
    {
        private const string SILENT = "/dev/ttyUSB1";
        public string Port;

        [DllImport("libc")]
        private static extern int symlink(string target, string linkpath);

        public AdapterFixture()
        {
            symlink("/dev/ttyS0", SILENT);
            try
            {
                Port = VCP.Initialize();
            }
            finally
            {
                // Deleted in finally, so the link is gone even when Initialize throws.
                File.Delete(SILENT);
            }
        }
    }

    public class DeviceTests : IClassFixture<AdapterFixture>
    {
        // The chip's address on the stand-in (stubs/adapter.sh starts it at 0x20); nothing answers
        // at NO_CHIP.
        private const byte CHIP = 0x20;
        private const byte NO_CHIP = 0x21;
        private readonly AdapterFixture adapter;

        /// <summary>
        /// xUnit makes a new instance for each test, so demo mode is cleared and CommErr zeroed
        /// before every test. The one fixture and its open port are shared.
        /// </summary>
        public DeviceTests(AdapterFixture adapter)
        {
            this.adapter = adapter;
            Constants.DEMOMODE = false;
            CommErr.InitCommErr();
        }

        [Fact]
        public void InitializeKeepsThePortWhoseAdapterReportsItsRevision()
        {
            Assert.Equal("/dev/ttyUSB0", adapter.Port);
            Assert.True(VCP.sp.IsOpen);
            Assert.InRange(VCP.GetFirmwareRevision(), 7, 12);
        }

        [Fact]
        public void RawTransfersSendDataLowByteFirstAndPointersHighByteFirst()
        {
            Assert.NotEqual(0, VCP.WriteByte(CHIP, 0x62, 0x0D));
            Assert.Equal(0x0D, VCP.ReadByte(CHIP, 0x62));
            Assert.NotEqual(0, VCP.WriteWord(CHIP, 0x63, 0x130A));
            Assert.Equal(0x130AU, VCP.ReadWord(CHIP, 0x63));
            Assert.NotEqual(0, VCP.WriteDoubleWord(CHIP, 0x64, 0x11223344));
            Assert.Equal(0x11223344UL, VCP.ReadDoubleWord(CHIP, 0x64));

            // Pointer 0x02xx writes user registers and 0x01xx reads them back one byte at a time.
            Assert.NotEqual(0, VCP.WriteWordTo2ByteAddress(CHIP, 0x0220, 0xBEEF));
            // 0xBEEF sent low byte first puts 0xEF in register 0x20 and 0xBE in 0x21.
            Assert.Equal(0xEF, VCP.ReadByteFrom2ByteAddress(CHIP, 0x0120));
            Assert.Equal(0xBE, VCP.ReadByteFrom2ByteAddress(CHIP, 0x0121));
            Assert.Equal(0xBEEFU, VCP.ReadWordFrom2ByteAddress(CHIP, 0x0120));
            // Rewriting 0x21 alone leaves 0x20 as it was, so the word reads 0x11EF.
            Assert.NotEqual(0, VCP.WriteByteTo2ByteAddress(CHIP, 0x0221, 0x11));
            Assert.Equal(0x11EFU, VCP.ReadWordFrom2ByteAddress(CHIP, 0x0120));
            // Pointer 0x61xx writes NVM word xx and 0x60xx reads it, here word 2.
            Assert.NotEqual(0, VCP.WriteDoubleWordTo2ByteAddress(CHIP, 0x6102, 0xCAFEF00D));
            Assert.Equal(0xCAFEF00DUL, VCP.ReadDoubleWordFrom2ByteAddress(CHIP, 0x6002));

            // ReceiveByte at an address where nothing answers gives 0xFF.
            Assert.NotEqual(0, VCP.SendByte(CHIP, 0x53));
            Assert.Equal(0xFF, VCP.ReceiveByte(NO_CHIP));
            Assert.NotEqual(0, VCP.HardwiredModeOffsetDisable());
        }

        // A second link whose far end answers a word read and then a double-word read, each reply
        // in two pieces 200 ms apart, as a USB adapter may hand them on.
        [Fact]
        public void RepliesThatArriveInPiecesAreReadWhole()
        {
            const string SPLIT = "/dev/ttyUSB2";
            string script = Path.GetTempFileName();
            // Each line drops the 4-byte request and answers in two pieces, low byte first: 0x34
            // then 0x12 for 0x1234, and 0x44 0x33 then 0x22 0x11 for 0x11223344. The closing sleep
            // keeps the link open.
            File.WriteAllText(script, "head -c4 >/dev/null; printf '\\064'; sleep .2; printf '\\022'\n"
                + "head -c4 >/dev/null; printf '\\104\\063'; sleep .2; printf '\\042\\021'\nsleep 5\n");
            // socat makes a pseudo-terminal reached at SPLIT, with the script at its far end.
            Process link = Process.Start("socat", "pty,raw,echo=0,link=" + SPLIT + " EXEC:\"sh " + script + "\"");
            SerialPort adapterPort = VCP.sp;
            try
            {
                // socat creates the link in the background, so the test waits for it, up to 50
                // times 100 ms.
                for (int i = 0; i < 50 && !File.Exists(SPLIT); i++)
                {
                    System.Threading.Thread.Sleep(100);
                }
                VCP.sp = new SerialPort(SPLIT, 19200);
                // The 500 ms timeout outlasts the 200 ms gap, so the reads pass only if VCP waits
                // for the rest of a reply rather than taking the first piece.
                VCP.sp.ReadTimeout = 500;
                VCP.sp.Open();
                Assert.Equal(0x1234U, VCP.ReadWord(CHIP, 0x52));
                Assert.Equal(0x11223344UL, VCP.ReadDoubleWord(CHIP, 0x65));
            }
            finally
            {
                // VCP.sp is static, so the adapter's port is put back for the other tests.
                VCP.sp.Close();
                VCP.sp = adapterPort;
                link.Kill();
                File.Delete(SPLIT);
                File.Delete(script);
            }
        }

        [Fact]
        public void TransfersAreCountedAndAFailedWriteIsRecorded()
        {
            // Each call is one transfer: a byte write, a byte read and a double-word read, each at
            // a 2-byte pointer.
            DeviceIO.USER_REG_WRITE(CHIP, 0x30, 0x01);
            DeviceIO.USER_REG_READ(CHIP, 0x30);
            DeviceIO.TEST_NVM_READ(CHIP, 0);
            Assert.Equal(1, CommErr.TotalWriteCount);
            Assert.Equal(2, CommErr.TotalReadCount);
            Assert.Equal(1, CommErr.TotalWriteByteTo2ByteAddressCount);
            Assert.Equal(1, CommErr.TotalReadByteFrom2ByteAddressCount);
            Assert.Equal(1, CommErr.TotalReadDoubleWordFrom2ByteAddressCount);
            Assert.Equal(0, CommErr.LastErr());

            // At NO_CHIP the write returns 0 and is recorded as an error, yet it is still counted
            // as a write. The read returns 0xFF and is not counted as failed.
            Assert.Equal(0, DeviceIO.USER_REG_WRITE(NO_CHIP, 0x30, 0x02));
            Assert.Equal(0xFF, DeviceIO.USER_REG_READ(NO_CHIP, 0x30));
            Assert.Equal(CommErr.WRITEBYTETO2BYTEADDRESS, CommErr.LastErr());
            Assert.Equal(1, CommErr.TotalWriteByteTo2ByteAddressErrCount);
            Assert.Equal(1, CommErr.TotalWriteErrCount);
            Assert.Equal(0, CommErr.TotalReadErrCount);
            Assert.Equal(2, CommErr.TotalWriteCount);
            // The failed write reached nothing, so CHIP's register keeps 0x01.
            Assert.Equal(0x01, DeviceIO.USER_REG_READ(CHIP, 0x30));
        }

        [Fact]
        public void UserRegisterWrittenIsReadBack()
        {
            Assert.NotEqual(0, DeviceIO.USER_REG_WRITE(CHIP, 0x12, 0x0A));
            Assert.Equal(0x0A, DeviceIO.USER_REG_READ(CHIP, 0x12));
        }

        [Fact]
        public void TestRegisterWrittenIsReadBackAndResetCommandsSucceed()
        {
            Assert.NotEqual(0, DeviceIO.TEST_REG_WRITE(CHIP, 0xDB, 0x13));
            Assert.Equal(0x13, DeviceIO.TEST_REG_READ(CHIP, 0xDB));
            Assert.NotEqual(0, DeviceIO.TEST_INIT_REG(CHIP));
        }

        [Fact]
        public void NVMWordWrittenIsReadBackAndAreaCommandsSucceed()
        {
            Assert.NotEqual(0, DeviceIO.TEST_NVM_WRITE(CHIP, 31, 0x0D0A1311));
            Assert.Equal(0x0D0A1311UL, DeviceIO.TEST_NVM_READ(CHIP, 31));
            Assert.NotEqual(0, DeviceIO.USER_NVM_RELOAD(CHIP));
            Assert.NotEqual(0, DeviceIO.USER_NVM_WRITE(CHIP));
            Assert.NotEqual(0, DeviceIO.TEST_FACTORY_NVM_RELOAD(CHIP));
            Assert.NotEqual(0, DeviceIO.TEST_FACTORY_NVM_WRITE(CHIP));
        }

        [Fact]
        public void ProgrammingSequenceReturnsTheWordProgrammed()
        {
            // Programming goes: test mode, address, data in, then the program toggle. A read
            // toggle then copies the word to data out.
            Assert.NotEqual(0, DeviceIO.TEST_NVM_WRITE_TM(CHIP, 1));
            Assert.NotEqual(0, DeviceIO.TEST_NVM_WRITE_ADDR(CHIP, 9));
            Assert.NotEqual(0, DeviceIO.TEST_NVM_WRITE_DIN(CHIP, 0x89ABCDEF));
            Assert.NotEqual(0, DeviceIO.TEST_NVM_TGL_PROGRAM(CHIP));
            // Data in is cleared first, so a data out of 0x89ABCDEF shows that the word came from
            // NVM and not from DIN.
            Assert.NotEqual(0, DeviceIO.TEST_NVM_WRITE_DIN(CHIP, 0));
            Assert.NotEqual(0, DeviceIO.TEST_NVM_TGL_READ(CHIP));
            Assert.Equal(0x89ABCDEFUL, DeviceIO.TEST_NVM_READ_DOUT(CHIP));
            Assert.Equal(0x89ABCDEFUL, DeviceIO.TEST_NVM_READ(CHIP, 9));

            Assert.Equal(0, DeviceIO.TEST_NVM_READ_STATUS_INITIAL(CHIP));
            Assert.Equal(0, DeviceIO.TEST_NVM_READ_STATUS_LAST(CHIP));
            Assert.Equal(0UL, DeviceIO.TEST_NVM_READ_ECC_USED_HISTORY(CHIP));
            Assert.Equal(0UL, DeviceIO.TEST_NVM_READ_ECC_FAIL_HISTORY(CHIP));
            Assert.Equal(0UL, DeviceIO.TEST_NVM_READ_TIMEOUT_HISTORY(CHIP));
            Assert.Equal(0UL, DeviceIO.TEST_NVM_READ_PROG_FAIL_HISTORY(CHIP));
        }

        [Fact]
        public void StatusWordLowByteGoesFirstAndPowerCodeSucceeds()
        {
            // Registers 0x07 and 0x08 hold the low and high bytes of the status word.
            DeviceIO.TEST_REG_WRITE(CHIP, 0x07, 0x5A);
            DeviceIO.TEST_REG_WRITE(CHIP, 0x08, 0xA5);
            byte[] status = Device.StatusRegs;
            DeviceIO.TEST_READ_STATUS_CURRENT(CHIP, ref status);
            Assert.Equal(0x5A, Device.StatusRegs[0]);
            Assert.Equal(0xA5, Device.StatusRegs[1]);
            Assert.NotEqual(0, DeviceIO.USER_POWER(CHIP, 3));
        }
    }
}

/*
 * With Constants.DEMOMODE set, DeviceIO reads and writes Device.DemoRegs and Device.DemoNVMRegs
 * with no port, returns 1 for a write and counts no transfers. DEMOMODE is static, so the finally
 * block clears it for later tests.
 */
using Comms;
using GeneralFunctions;
using User_NVM_Commands;
using Xunit;

namespace NCP81111.Tests
{
    public class DemoModeTests
    {
        [Fact]
        public void DeviceIOWorksOnTheDemoImagesWithNoPort()
        {
            Constants.DEMOMODE = true;
            try
            {
                CommErr.InitCommErr();
                Assert.Equal(1, DeviceIO.USER_REG_WRITE(0x20, 0x10, 0xAB));
                Assert.Equal(0xAB, Device.DemoRegs[0x10]);
                Assert.Equal(0xAB, DeviceIO.USER_REG_READ(0x20, 0x10));

                // User and test registers share one image.
                Assert.Equal(1, DeviceIO.TEST_REG_WRITE(0x20, 0x11, 0x5A));
                Assert.Equal(0x5A, DeviceIO.USER_REG_READ(0x20, 0x11));
                Assert.Equal(0xAB, DeviceIO.TEST_REG_READ(0x20, 0x10));

                Assert.Equal(1, DeviceIO.TEST_NVM_WRITE(0x20, 31, 0x12345678));
                Assert.Equal(0x12345678UL, Device.DemoNVMRegs[31]);
                Assert.Equal(0x12345678UL, DeviceIO.TEST_NVM_READ(0x20, 31));
                // The NVM words are a separate image: writing NVM word 31 leaves register 31 at 0.
                Assert.Equal(0, Device.DemoRegs[31]);

                Assert.Equal(0, CommErr.TotalReadCount);
                Assert.Equal(0, CommErr.TotalWriteCount);
            }
            finally
            {
                Constants.DEMOMODE = false;
            }
        }
    }
}

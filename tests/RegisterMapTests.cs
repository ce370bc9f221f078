/*
 * Checks two static register tables after their initialisers run. In the main map, each of the 220
 * addresses must hold a named entry, and DEMOMODE, read only when Initialize runs, decides whether
 * addr_offset is writable. The NVM map must pair addresses with NVMIDs, with a jump to address 16.
 */
using GeneralFunctions;
using RegisterMap;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace NCP81111.Tests
{
    public class RegisterMapTests
    {
        [Fact]
        public void RegMapFillsEveryAddressAndOpensAddrOffsetOnlyInDemoMode()
        {
            Constants.DEMOMODE = false;
            RegMap.Initialize();
            Assert.Equal(220, RegMap.reg.Length);
            for (int i = 0; i < RegMap.reg.Length; i++)
            {
                Assert.Equal(i, RegMap.reg[i].address);
                Assert.False(string.IsNullOrEmpty(RegMap.reg[i].name));
            }
            // 0xDB is 219, the last of the 220 addresses.
            Assert.Equal("addr_offset", RegMap.reg[0xDB].name);
            Assert.False(RegMap.reg[0xDB].rw);

            Constants.DEMOMODE = true;
            RegMap.Initialize();
            Assert.True(RegMap.reg[0xDB].rw);

            // The flag is read at initialisation only.
            Constants.DEMOMODE = false;
            Assert.True(RegMap.reg[0xDB].rw);
            RegMap.Initialize();
            Assert.False(RegMap.reg[0xDB].rw);
        }

        [Fact]
        public void NVMRegMapPairsAddressAndNVMIDWithTheFactoryBlockAt16()
        {
            NVMRegMap.InitializeNVM();
            Assert.Equal(80, NVMRegMap.NVMreg.Length);
            for (int i = 0; i < NVMRegMap.NVMreg.Length; i++)
            {
                // There are four entries per address. Index 43 gives 43/4 = 10, and index 44
                // restarts at 16 + 0 = 16, so addresses 11 to 15 are skipped.
                int address = i < 44 ? i / 4 : 16 + (i - 44) / 4;
                Assert.Equal(address, NVMRegMap.NVMreg[i].address);
                Assert.Equal(i % 4, NVMRegMap.NVMreg[i].NVMID);
            }
            Assert.Equal("Temp Res Config", NVMRegMap.NVMreg[43].name);
            Assert.Equal("Vendor ID", NVMRegMap.NVMreg[44].name);
            Assert.Equal("RC Comp Config1", NVMRegMap.NVMreg[39].name);
            Assert.Equal("RC Comp Config2", NVMRegMap.NVMreg[40].name);
        }
    }
}

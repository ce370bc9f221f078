/*
 * Holds shared device state as static fields behind read-write properties: a name and address, a
 * two-byte status buffer, demo register buffers, open flags for a set of named views, and DAC
 * scaling values. The class has no methods and does no checking, so callers must set values before
 * reading them and must keep the flags in step themselves. Array properties hand out the stored
 * array itself, so element writes through a getter change the shared copy.
 */
namespace GeneralFunctions
{
    public static class Device
    {
        /// <summary>
        /// Declared ahead of its backing field. The getter returns the live array, and the setter
        /// may replace it with one of any length or with null.
        /// </summary>
        public static byte[] DemoRegs
        {
            get { return myDemoRegs; }
            set { myDemoRegs = value; }
        }
        public static ulong[] DemoNVMRegs
        {
            get { return myDemoNVMRegs; }
            set { myDemoNVMRegs = value; }
        }

        /// <summary>
        /// Name is null and Address is 0 until assigned.
        /// </summary>
        private static string myDeviceName;
        public static string Name
        {
            get { return myDeviceName; }
            set { myDeviceName = value; }
        }

        private static byte myDeviceAddr;
        public static byte Address
        {
            get { return myDeviceAddr; }
            set { myDeviceAddr = value; }
        }

        /// <summary>
        /// Two bytes, both zero at start. Indexing past 1 throws unless a larger array has been
        /// assigned.
        /// </summary>
        private static byte[] myStatusRegs = new byte[2];
        public static byte[] StatusRegs
        {
            get { return myStatusRegs; }
            set { myStatusRegs = value; }
        }

        /// <summary>
        /// 0x00DC is 220 bytes, so valid indexes run from 0x00 to 0xDB, and all start at zero.
        /// </summary>
        private static byte[] myDemoRegs = new byte[0x00DC];
        
        /// <summary>
        /// Thirty-two 64-bit entries, zero at start, indexed 0 to 31.
        /// </summary>
        private static ulong[] myDemoNVMRegs = new ulong[32];
        
        /// <summary>
        /// Each flag starts false and changes only when a caller sets it. Nothing here tracks
        /// whether a view really opened or closed.
        /// </summary>
        private static bool myAboutIsOpen = false;
        private static bool myDACFFIsOpen = false;
        private static bool myRegOperationsIsOpen = false;
        private static bool myNVMTestIsOpen = false;
        private static bool myUserRegIsOpen = false;
        private static bool myTestRegIsOpen = false;
        private static bool myRegMapIsOpen = false;
        private static bool myNVMRegMapIsOpen = false;
        private static bool myDroopAmpIsOpen = false;
        private static bool myPowerIsOpen = false;
        private static bool myADCIsOpen = false;
        private static bool myStatusIsOpen = false;
        private static bool myI2CTestIsOpen = false;
        private static bool myPowerSMIsOPen = false;
        private static bool myGeneralSettingsIsOpen = false;
        /// <summary>
        /// Both stay at 0.0 and 0 until assigned, so any scaling done with them before setup sees
        /// zero.
        /// </summary>
        private static double myDAC_LSB;
        private static int myDAC_Half_Range;


        public static bool AboutIsOpen
        {
            get { return myAboutIsOpen; }
            set { myAboutIsOpen = value; }
        }
        public static bool DACFFIsOpen
        {
            get { return myDACFFIsOpen; }
            set { myDACFFIsOpen = value; }
        }
        public static bool RegOperationsIsOpen
        {
            get { return myRegOperationsIsOpen; }
            set { myRegOperationsIsOpen = value; }
        }
        public static bool NVMTestIsOpen
        {
            get { return myNVMTestIsOpen; }
            set { myNVMTestIsOpen = value; }
        }
        public static bool UserRegIsOpen
        {
            get { return myUserRegIsOpen; }
            set { myUserRegIsOpen = value; }
        }
        public static bool TestRegIsOpen
        {
            get { return myTestRegIsOpen; }
            set { myTestRegIsOpen = value; }
        }
        public static bool RegMapIsOpen
        {
            get { return myRegMapIsOpen; }
            set { myRegMapIsOpen = value; }
        }
        public static bool NVMRegMapIsOpen
        {
            get { return myNVMRegMapIsOpen; }
            set { myNVMRegMapIsOpen = value;}
        }
        public static bool DroopAmpIsOpen
        {
            get { return myDroopAmpIsOpen; }
            set { myDroopAmpIsOpen = value; }
        }
        public static bool PowerIsOpen
        {
            get { return myPowerIsOpen; }
            set { myPowerIsOpen = value; }
        }
        public static bool ADCIsOpen
        {
            get { return myADCIsOpen; }
            set { myADCIsOpen = value; }
        }
        public static bool StatusIsOpen
        {
            get { return myStatusIsOpen; }
            set { myStatusIsOpen = value; }
        }
        public static bool I2CTestIsOpen
        {
            get { return myI2CTestIsOpen; }
            set { myI2CTestIsOpen = value; }
        }
        public static bool PowerSMIsOPen
        {
            get { return myPowerSMIsOPen; }
            set { myPowerSMIsOPen = value; }
        }
        public static bool GeneralSettingsIsOpen
        {
            get { return myGeneralSettingsIsOpen; }
            set { myGeneralSettingsIsOpen = value; }
        }
        public static double DAC_LSB
        {
            get { return myDAC_LSB; }
            set { myDAC_LSB = value; }
        }
        public static int DAC_Half_Range
        {
            get { return myDAC_Half_Range; }
            set { myDAC_Half_Range = value; }
        }

    }//end class device
}//end namespace

/*
 * Builds a fixed table of 80 named register entries in a static array that any code can reach
 * without an instance. InitializeNVM fills every slot with a new clsRegister and sets its address,
 * NVMID and name. Until it runs the slots are null, so it must be called before the table is read.
 * Entries are grouped four per address with NVMID 0 to 3, and each entry's array index is four
 * times its group's position plus its NVMID. Addresses run from 0 to 10 and then from 16 to 24,
 * and 11 to 15 are not used.
 */
using System.Windows.Forms;


namespace RegisterMap
{
    public static class NVMRegMap
    {
        /// <summary>
        /// Length 80 fixes the table size; the assignments below cover indices 0 to 79, so every
        /// slot receives an address, an NVMID and a name.
        /// </summary>
        public static clsRegister[] NVMreg = new clsRegister[80];   
	
	    /// <summary>
	    /// Calling this again puts a fresh object in every slot, so values stored in the old
	    /// objects are no longer reachable through the array.
	    /// </summary>
	    public static void InitializeNVM()
        {
            //Initialize registers
            for (int cntReg = 0; cntReg < NVMreg.Length; cntReg++)
            {
                // Objects are created before any field is assigned because the array starts with
                // null elements, and the assignments below would fail on them.
                NVMreg[cntReg] = new clsRegister();
            }
   
            // Each line sets the three fields of one entry. NVMID matches the index's position
            // within its group of four, so for indices 0 to 43 the address is index / 4; for
            // example, index 9 gives address 2 with NVMID 1.
            NVMreg[0].address=0;NVMreg[0].NVMID=0;NVMreg[0].name="VR ICC Max";
	          NVMreg[1].address=0;NVMreg[1].NVMID=1;NVMreg[1].name="VR Temp Max";
            NVMreg[2].address=0;NVMreg[2].NVMID=2;NVMreg[2].name="VR Vboot";
            NVMreg[3].address=0;NVMreg[3].NVMID=3;NVMreg[3].name="VR Vout Max";
	
            NVMreg[4].address=1;NVMreg[4].NVMID=0;NVMreg[4].name="VR Config1";
	          NVMreg[5].address=1;NVMreg[5].NVMID=1;NVMreg[5].name="VR Config2";
	          NVMreg[6].address=1;NVMreg[6].NVMID=2;NVMreg[6].name="VR Config3";
	          NVMreg[7].address=1;NVMreg[7].NVMID=3;NVMreg[7].name="SVID Timeout Config";
	
	          NVMreg[8].address=2;NVMreg[8].NVMID=0;NVMreg[8].name="VR Slew Rate Fast Up";
	          NVMreg[9].address=2;NVMreg[9].NVMID=1;NVMreg[9].name="VR Slew Rate Fast Down";
            NVMreg[10].address=2;NVMreg[10].NVMID=2;NVMreg[10].name="VR Slew Rate Slow Up";
            NVMreg[11].address=2;NVMreg[11].NVMID=3;NVMreg[11].name="VR Slew Rate Slow Down";

	          NVMreg[12].address=3;NVMreg[12].NVMID=0;NVMreg[12].name="R0 Slew Rate Soft Start";
	          NVMreg[13].address=3;NVMreg[13].NVMID=1;NVMreg[13].name="DACFF A Coeff Lo";
            NVMreg[14].address=3;NVMreg[14].NVMID=2;NVMreg[14].name="DACFF A Coeff Hi";
            NVMreg[15].address=3;NVMreg[15].NVMID=3;NVMreg[15].name="DACFF B Coeff";
	
            NVMreg[16].address=4;NVMreg[16].NVMID=0;NVMreg[16].name="OVP Config1";
            NVMreg[17].address=4;NVMreg[17].NVMID=1;NVMreg[17].name="OVP Config2";
            NVMreg[18].address=4;NVMreg[18].NVMID=2;NVMreg[18].name="PWM Config1";
            NVMreg[19].address=4;NVMreg[19].NVMID=3;NVMreg[19].name="PWM Config2";

	          NVMreg[20].address=5;NVMreg[20].NVMID=0;NVMreg[20].name="PWM Config3";
            NVMreg[21].address=5;NVMreg[21].NVMID=1;NVMreg[21].name="PWM Config4";
            NVMreg[22].address=5;NVMreg[22].NVMID=2;NVMreg[22].name="PWM Config5";
            NVMreg[23].address=5;NVMreg[23].NVMID=3;NVMreg[23].name="PWM Config6";

	          NVMreg[24].address=6;NVMreg[24].NVMID=0;NVMreg[24].name="PWM Config7";
            NVMreg[25].address=6;NVMreg[25].NVMID=1;NVMreg[25].name="PWM Config8";
            NVMreg[26].address=6;NVMreg[26].NVMID=2;NVMreg[26].name="Ramp Config1";
            NVMreg[27].address=6;NVMreg[27].NVMID=3;NVMreg[27].name="Ramp Config2";

	          NVMreg[28].address=7;NVMreg[28].NVMID=0;NVMreg[28].name="Ramp Config3";
            NVMreg[29].address=7;NVMreg[29].NVMID=1;NVMreg[29].name="Ramp Config4";
            NVMreg[30].address=7;NVMreg[30].NVMID=2;NVMreg[30].name="Ramp Config5";
            NVMreg[31].address=7;NVMreg[31].NVMID=3;NVMreg[31].name="Droop Config1";

	          NVMreg[32].address=8;NVMreg[32].NVMID=0;NVMreg[32].name="Droop Config2";
            NVMreg[33].address=8;NVMreg[33].NVMID=1;NVMreg[33].name="IMON Config";
            NVMreg[34].address=8;NVMreg[34].NVMID=2;NVMreg[34].name="OC Config1";
            NVMreg[35].address=8;NVMreg[35].NVMID=3;NVMreg[35].name="OC Config2";

	          NVMreg[36].address=9;NVMreg[36].NVMID=0;NVMreg[36].name="OC Config3";
	          NVMreg[37].address=9;NVMreg[37].NVMID=1;NVMreg[37].name="Err Amp Int Config1";
	          NVMreg[38].address=9;NVMreg[38].NVMID=2;NVMreg[38].name="Err Amp Int Config2";
	          NVMreg[39].address=9;NVMreg[39].NVMID=3;NVMreg[39].name="RC Comp Config1";
	
	          // Address 10, covering entries 40 to 43, is the last group before the jump; eleven
	          // groups of four account for indices 0 to 43.
	          NVMreg[40].address=10;NVMreg[40].NVMID=0;NVMreg[40].name="RC Comp Config2";
	          NVMreg[41].address=10;NVMreg[41].NVMID=1;NVMreg[41].name="VFF Config1";
	          NVMreg[42].address=10;NVMreg[42].NVMID=2;NVMreg[42].name="VFF Config2";
	          NVMreg[43].address=10;NVMreg[43].NVMID=3;NVMreg[43].name="Temp Res Config";

	          // Addresses jump from 10 to 16 here while indices continue from 44, so from this
	          // point the address is index / 4 + 5. For example, index 45 gives 11 + 5 = 16 with
	          // NVMID 1, matching the next line.
	          NVMreg[44].address=16;NVMreg[44].NVMID=0;NVMreg[44].name="Vendor ID";
	          NVMreg[45].address=16;NVMreg[45].NVMID=1;NVMreg[45].name="Product ID";
	          NVMreg[46].address=16;NVMreg[46].NVMID=2;NVMreg[46].name="Revision ID";
	          NVMreg[47].address=16;NVMreg[47].NVMID=3;NVMreg[47].name="Date Code";
	
	          NVMreg[48].address=17;NVMreg[48].NVMID=0;NVMreg[48].name="Lot Code";
	          NVMreg[49].address=17;NVMreg[49].NVMID=1;NVMreg[49].name="Protocol ID";
	          NVMreg[50].address=17;NVMreg[50].NVMID=2;NVMreg[50].name="Capability";
	          NVMreg[51].address=17;NVMreg[51].NVMID=3;NVMreg[51].name="Factory Config";
	
	          NVMreg[52].address=18;NVMreg[52].NVMID=0;NVMreg[52].name="Bandgap Trim";
	          NVMreg[53].address=18;NVMreg[53].NVMID=1;NVMreg[53].name="Vbg Oscillator Trim";
	          NVMreg[54].address=18;NVMreg[54].NVMID=2;NVMreg[54].name="Osc Loop FV Iref Trim";
	          NVMreg[55].address=18;NVMreg[55].NVMID=3;NVMreg[55].name="Osc VCO Standalone Trim";
	
	          NVMreg[56].address=19;NVMreg[56].NVMID=0;NVMreg[56].name="Vdac Trim";
	          NVMreg[57].address=19;NVMreg[57].NVMID=1;NVMreg[57].name="Vadc Trim";
	          NVMreg[58].address=19;NVMreg[58].NVMID=2;NVMreg[58].name="IZTC Trim";
	          NVMreg[59].address=19;NVMreg[59].NVMID=3;NVMreg[59].name="Flash ADC Vref Trim";
	
	          NVMreg[60].address=20;NVMreg[60].NVMID=0;NVMreg[60].name="Vlp556 Buf Trim";
	          NVMreg[61].address=20;NVMreg[61].NVMID=1;NVMreg[61].name="Vlp3 Buf Trim";
	          NVMreg[62].address=20;NVMreg[62].NVMID=2;NVMreg[62].name="Ramp Vos Buf Trim";
	          NVMreg[63].address=20;NVMreg[63].NVMID=3;NVMreg[63].name="Ramp IZTC 5uA Trim";
	
	          NVMreg[64].address=21;NVMreg[64].NVMID=0;NVMreg[64].name="Droop Opamp1 Offset Trim";
	          NVMreg[65].address=21;NVMreg[65].NVMID=1;NVMreg[65].name="Droop Opamp2 Offset Trim";
	          NVMreg[66].address=21;NVMreg[66].NVMID=2;NVMreg[66].name="Droop Gain Trim 1/0";
	          NVMreg[67].address=21;NVMreg[67].NVMID=3;NVMreg[67].name="Droop Gain Trim 3/2";
	
	          NVMreg[68].address=22;NVMreg[68].NVMID=0;NVMreg[68].name="Droop Gain Trim 5/4";
	          NVMreg[69].address=22;NVMreg[69].NVMID=1;NVMreg[69].name="Droop Gain Trim 7/6";
	          NVMreg[70].address=22;NVMreg[70].NVMID=2;NVMreg[70].name="IMON Opamp1 Trim";
	          NVMreg[71].address=22;NVMreg[71].NVMID=3;NVMreg[71].name="Err Amp Int gm Offset Trim";
	
	          NVMreg[72].address=23;NVMreg[72].NVMID=0;NVMreg[72].name="Err Amp Int gm Res Trim";
	          NVMreg[73].address=23;NVMreg[73].NVMID=1;NVMreg[73].name="ZCD Offset Trim";
	          NVMreg[74].address=23;NVMreg[74].NVMID=2;NVMreg[74].name="RSA Sum Amp Trim Lo";
	          NVMreg[75].address=23;NVMreg[75].NVMID=3;NVMreg[75].name="RSA Sum Amp Trim Hi";
	
	          // Address 24 is the final group; with 80 slots in 20 groups of four the table is
	          // full, so any further entry would need a larger array.
	          NVMreg[76].address=24;NVMreg[76].NVMID=0;NVMreg[76].name="Err Amp Trim";
	          NVMreg[77].address=24;NVMreg[77].NVMID=1;NVMreg[77].name="RC Comp C1 Trim";
	          // Indices 78 and 79 share the name Reserved, so a name does not always identify one
	          // entry; each address and NVMID pair, however, occurs exactly once in the table.
	          NVMreg[78].address=24;NVMreg[78].NVMID=2;NVMreg[78].name="Reserved";
	          NVMreg[79].address=24;NVMreg[79].NVMID=3;NVMreg[79].name="Reserved";
	
            }
      }      
      
    
}

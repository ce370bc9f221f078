/*
 * Builds a process-wide table that describes 220 device registers. Each slot gets a display name,
 * a byte address, a default value, a text label for each of its eight bits and a boolean rw flag.
 * The public static array reg starts with every slot null, so Initialize must run before any entry
 * is read. Initialize first puts a new clsRegister in every slot, then fills slots 0 through 219
 * in index order. Slots 0 to 119 are the user map sized by USER_REG_MAP_SIZE; the next 100 slots
 * hold factory, trim, test, readback and state entries. Only the last slot's rw flag depends on
 * anything outside this file, namely GeneralFunctions.Constants.DEMOMODE.
 */
namespace RegisterMap
{
    /// <summary>
    /// Static holder with no instances. All of its state is the reg array, so every caller in the
    /// process reads and writes the same clsRegister objects. Nothing here stops a caller from
    /// changing an entry's name, default or rw after Initialize has run.
    /// </summary>
    public static class RegMap
    {
        /// <summary>
        /// Serves three roles: part of the array length, the index of the first slot past the user
        /// map, and that slot's address. The later indices 121 to 219 are hard-coded and do not
        /// move with it. For example, with a value of 121 the Factory_config data would land in
        /// reg[121] and then be overwritten by bg_trim, reg[120] would keep a blank object, and the
        /// array would grow to 221 slots.
        /// </summary>
        public const int USER_REG_MAP_SIZE = 120;
        /// <summary>
        /// 120 + 100 gives 220 slots, indices 0 to 219, and Initialize fills every one of them.
        /// Creating the array allocates no clsRegister objects: each element is null until the loop
        /// in Initialize runs. The field is not readonly, so code elsewhere can replace the whole
        /// array. The loop follows reg.Length, but the fixed writes up to index 219 need at least
        /// 220 slots, or they throw IndexOutOfRangeException.
        /// </summary>
        public static clsRegister[] reg = new clsRegister[USER_REG_MAP_SIZE+100];    //User Register Map defined in spec

        /// <summary>
        /// Works in two phases. A loop over reg.Length stores a new clsRegister in every slot, then
        /// a long straight-line sequence sets each slot's fields in index order, finishing with
        /// reg[219]. Calling it again swaps in fresh objects for all slots. Any reference taken
        /// from reg before the second call still points at the old object, and that object keeps
        /// whatever values it held. Every bitname write assumes that a new clsRegister already has
        /// a bitname array of at least eight elements; if it does not, the first such write throws.
        /// </summary>
        public static void Initialize()
        {


            //initiation
            for (int i = 0; i < reg.Length; i++)
                reg[i] = new clsRegister();


            //initialization
            //--------------------------------------------------------//
            //--------------Register 0: Vendor ID---------------------//
            //--------------------------------------------------------//
            reg[0].name = "Vendor ID";
            // Every block follows one pattern. The address equals the slot index. defaultvalue is
            // a single-byte literal. bitname[7] down to bitname[0] give one label per bit, with
            // index 7 as the most significant bit, and rw is set last. A label that is only the
            // digit marks a bit that this table does not name. These writes depend on the loop
            // above: without it reg[0] is null and the first assignment throws
            // NullReferenceException.
            reg[0].address = 0x00;
            // Slots 0 to 4 form a run of identity bytes, and this is the only one of them with a
            // nonzero default. Slots 1 to 4 all start at 0x00.
            reg[0].defaultvalue = 0x1A;
            reg[0].bitname[7] = "7";
            reg[0].bitname[6] = "6";
            reg[0].bitname[5] = "5";
            reg[0].bitname[4] = "4";
            reg[0].bitname[3] = "3";
            reg[0].bitname[2] = "2";
            reg[0].bitname[1] = "1";
            reg[0].bitname[0] = "0";
            // rw stays false for every slot from 0 to 4. Slot 5 is the first entry in the table
            // set to true.
            reg[0].rw = false;

            //--------------------------------------------------------//
            //--------------Register 1: Product ID--------------------//
            //--------------------------------------------------------//
            reg[1].name = "Product ID";
            // Differs from slot 0 only in name, address and a zero default. No bit has its own
            // label, so the byte is one 8-bit value (0 to 255) rather than a set of flags.
            reg[1].address = 0x01;
            reg[1].defaultvalue = 0x00;
            reg[1].bitname[7] = "7";
            reg[1].bitname[6] = "6";
            reg[1].bitname[5] = "5";
            reg[1].bitname[4] = "4";
            reg[1].bitname[3] = "3";
            reg[1].bitname[2] = "2";
            reg[1].bitname[1] = "1";
            reg[1].bitname[0] = "0";
            // Same read-only setting as the other identity bytes around it.
            reg[1].rw = false;

            //--------------------------------------------------------//
            //--------------Register 2: Revision ID-------------------//
            //--------------------------------------------------------//
            reg[2].name = "Revision ID";
            // Another plain identity byte: unnamed bits, zero default, and the address 0x02
            // matches its index.
            reg[2].address = 0x02;
            reg[2].defaultvalue = 0x00;
            reg[2].bitname[7] = "7";
            reg[2].bitname[6] = "6";
            reg[2].bitname[5] = "5";
            reg[2].bitname[4] = "4";
            reg[2].bitname[3] = "3";
            reg[2].bitname[2] = "2";
            reg[2].bitname[1] = "1";
            reg[2].bitname[0] = "0";
            // Read-only, like slots 0, 1, 3 and 4.
            reg[2].rw = false;


            //--------------------------------------------------------//
            //--------------Register 3: Date code---------------------//
            //--------------------------------------------------------//
            reg[3].name = "Date code";
            // Each label here is just its bit index, so the labels carry no field names. The value
            // is treated as one byte.
            reg[3].address = 0x03;
            reg[3].defaultvalue = 0x00;
            reg[3].bitname[7] = "7";
            reg[3].bitname[6] = "6";
            reg[3].bitname[5] = "5";
            reg[3].bitname[4] = "4";
            reg[3].bitname[3] = "3";
            reg[3].bitname[2] = "2";
            reg[3].bitname[1] = "1";
            reg[3].bitname[0] = "0";
            // Read-only, like the rest of the identity run.
            reg[3].rw = false;

            //--------------------------------------------------------//
            //--------------Register 4: Lot code----------------------//
            //--------------------------------------------------------//
            reg[4].name = "Lot code";
            // Last of the five identity bytes at 0x00 to 0x04.
            reg[4].address = 0x04;
            reg[4].defaultvalue = 0x00;
            reg[4].bitname[7] = "7";
            reg[4].bitname[6] = "6";
            reg[4].bitname[5] = "5";
            reg[4].bitname[4] = "4";
            reg[4].bitname[3] = "3";
            reg[4].bitname[2] = "2";
            reg[4].bitname[1] = "1";
            reg[4].bitname[0] = "0";
            // Closes the read-only identity run. The next slot is the first writable one.
            reg[4].rw = false;


            //--------------------------------------------------------//
            //--------------Register 5: Protocol ID-------------------//
            //--------------------------------------------------------//
            reg[5].name = "Protocol ID";
            // C# has no octal literals, so 005 here and 006 in the next block are plain decimal 5
            // and 6. They follow the same address-equals-index rule as the hex literals around
            // them; 0x05 would give the same value.
            reg[5].address = 005;
            // 0x02 is only bit 1 set. No bit label is named, so the value is a whole byte.
            reg[5].defaultvalue = 0x02;
            reg[5].bitname[7] = "7";
            reg[5].bitname[6] = "6";
            reg[5].bitname[5] = "5";
            reg[5].bitname[4] = "4";
            reg[5].bitname[3] = "3";
            reg[5].bitname[2] = "2";
            reg[5].bitname[1] = "1";
            reg[5].bitname[0] = "0";
            // The only writable entry among slots 0 to 16. It sits between the read-only identity
            // bytes and the read-only Capability byte.
            reg[5].rw = true;

            //--------------------------------------------------------//
            //--------------Register 6: Capability--------------------//
            //--------------------------------------------------------//
            reg[6].name = "Capability";
            // Decimal 6 written with leading zeros; same value as 0x06.
            reg[6].address = 006;
            // 0xD3 is binary 1101 0011, so bits 7, 6, 4, 1 and 0 are set. By the labels below,
            // those are IMON Format, Temp, Vin, Vout and Iout; bits 5, 3 and 2 (Pin, Iin, Pout)
            // are clear.
            reg[6].defaultvalue = 0xD3;
            // From here on, labels take the form "n:Name". The leading digit repeats the array
            // index, so the label string alone still identifies its bit.
            reg[6].bitname[7] = "7:IMON Format";
            reg[6].bitname[6] = "6:Temp";
            reg[6].bitname[5] = "5:Pin";
            reg[6].bitname[4] = "4:Vin";
            reg[6].bitname[3] = "3:Iin";
            reg[6].bitname[2] = "2:Pout";
            reg[6].bitname[1] = "1:Vout";
            reg[6].bitname[0] = "0:Iout";
            // Read-only despite its nonzero default.
            reg[6].rw = false;


            //--------------------------------------------------------//
            //--------------Register 7: VR Status 1-------------------//
            //--------------------------------------------------------//
            reg[7].name = " VR status1";
            // Only bit 7 and bits 2 to 0 are named; bits 6 to 3 carry bare digits. With the zero
            // default, none of the four named flags is set.
            reg[7].address = 0x07;
            reg[7].defaultvalue = 0x00;
            // Bit 7 points to a second status byte; by its name, the next slot is that byte.
            reg[7].bitname[7] = "7:Read status 2";
            reg[7].bitname[6] = "6";
            reg[7].bitname[5] = "5";
            reg[7].bitname[4] = "4";
            reg[7].bitname[3] = "3";
            reg[7].bitname[2] = "2:ICC Max Alert";
            reg[7].bitname[1] = "1:Thermal Alert";
            reg[7].bitname[0] = "0:VR setteld";
            // Status bytes from here through slot 16 all keep rw false.
            reg[7].rw = false;

            //--------------------------------------------------------//
            //--------------Register 8: VR Status 2-------------------//
            //--------------------------------------------------------//
            reg[8].name = "VR status2";
            // Only the two lowest bits are named: SVID data frame error at bit 1 and parity error
            // at bit 0. For example, 0x03 would mean both set and 0x01 only the parity error.
            reg[8].address = 0x08;
            reg[8].defaultvalue = 0x00;
            reg[8].bitname[7] = "7";
            reg[8].bitname[6] = "6";
            reg[8].bitname[5] = "5";
            reg[8].bitname[4] = "4";
            reg[8].bitname[3] = "3";
            reg[8].bitname[2] = "2";
            reg[8].bitname[1] = "1:SVID Data Frame Error";
            reg[8].bitname[0] = "0:SVID Parity Error";
            // Read-only, like slot 7.
            reg[8].rw = false;

            //--------------------------------------------------------//
            //--------------Register 9: VR ADC Temp Zone--------------//
            //--------------------------------------------------------//
            reg[9].name = "VR ADC temp Zone";
            // Slots 9 to 14 are six consecutive read-only bytes at 0x09 to 0x0E with unlabelled
            // bits. Each is shown as a single 0 to 255 value.
            reg[9].address = 0x09;
            reg[9].defaultvalue = 0x00;
            reg[9].bitname[7] = "7";
            reg[9].bitname[6] = "6";
            reg[9].bitname[5] = "5";
            reg[9].bitname[4] = "4";
            reg[9].bitname[3] = "3";
            reg[9].bitname[2] = "2";
            reg[9].bitname[1] = "1";
            reg[9].bitname[0] = "0";
            // Read-only, like the other ADC bytes.
            reg[9].rw = false;

            //--------------------------------------------------------//
            //--------------Register 10: VR ADC IMON------------------//
            //--------------------------------------------------------//
            reg[10].name = "VR ADC IMON";
            // Second of the ADC bytes. Like the others it has a zero default and no named bits.
            reg[10].address = 0x0A;
            reg[10].defaultvalue = 0x00;
            reg[10].bitname[7] = "7";
            reg[10].bitname[6] = "6";
            reg[10].bitname[5] = "5";
            reg[10].bitname[4] = "4";
            reg[10].bitname[3] = "3";
            reg[10].bitname[2] = "2";
            reg[10].bitname[1] = "1";
            reg[10].bitname[0] = "0";
            reg[10].rw = false;

            //--------------------------------------------------------//
            //--------------Register 11: VR ADC VMON------------------//
            //--------------------------------------------------------//
            reg[11].name = "VR ADC VMON";
            // Third ADC byte, same shape as slots 9 and 10.
            reg[11].address = 0x0B;
            reg[11].defaultvalue = 0x00;
            reg[11].bitname[7] = "7";
            reg[11].bitname[6] = "6";
            reg[11].bitname[5] = "5";
            reg[11].bitname[4] = "4";
            reg[11].bitname[3] = "3";
            reg[11].bitname[2] = "2";
            reg[11].bitname[1] = "1";
            reg[11].bitname[0] = "0";
            reg[11].rw = false;

            //--------------------------------------------------------//
            //--------------Register 12: VR ADC Temp------------------//
            //--------------------------------------------------------//
            reg[12].name = "VR ADC Temp";
            // Fourth ADC byte, at 0x0C.
            reg[12].address = 0x0C;
            reg[12].defaultvalue = 0x00;
            reg[12].bitname[7] = "7";
            reg[12].bitname[6] = "6";
            reg[12].bitname[5] = "5";
            reg[12].bitname[4] = "4";
            reg[12].bitname[3] = "3";
            reg[12].bitname[2] = "2";
            reg[12].bitname[1] = "1";
            reg[12].bitname[0] = "0";
            reg[12].rw = false;

            //--------------------------------------------------------//
            //--------------Register 13: VR ADC Pout------------------//
            //--------------------------------------------------------//
            reg[13].name = "VR ADC Pout";
            // Fifth ADC byte, at 0x0D.
            reg[13].address = 0x0D;
            reg[13].defaultvalue = 0x00;
            reg[13].bitname[7] = "7";
            reg[13].bitname[6] = "6";
            reg[13].bitname[5] = "5";
            reg[13].bitname[4] = "4";
            reg[13].bitname[3] = "3";
            reg[13].bitname[2] = "2";
            reg[13].bitname[1] = "1";
            reg[13].bitname[0] = "0";
            reg[13].rw = false;

            //--------------------------------------------------------//
            //--------------Register 14: VR ADC Vin-------------------//
            //--------------------------------------------------------//
            reg[14].name = "VR ADC Vin";
            // Last ADC byte in the run, at 0x0E. The next slot starts the status copy.
            reg[14].address = 0x0E;
            reg[14].defaultvalue = 0x00;
            reg[14].bitname[7] = "7";
            reg[14].bitname[6] = "6";
            reg[14].bitname[5] = "5";
            reg[14].bitname[4] = "4";
            reg[14].bitname[3] = "3";
            reg[14].bitname[2] = "2";
            reg[14].bitname[1] = "1";
            reg[14].bitname[0] = "0";
            // Closes the read-only ADC run from 9 to 14.
            reg[14].rw = false;


            //--------------------------------------------------------//
            //--------------Register 15: VR Status 2 Last Read--------//
            //--------------------------------------------------------//
            reg[15].name = "VR Status2 Last Read";
            // Named as a copy of status2, but its bits keep bare digits. Slot 8's names for bits 1
            // and 0 are not repeated here.
            reg[15].address = 0x0F;
            reg[15].defaultvalue = 0x00;
            reg[15].bitname[7] = "7";
            reg[15].bitname[6] = "6";
            reg[15].bitname[5] = "5";
            reg[15].bitname[4] = "4";
            reg[15].bitname[3] = "3";
            reg[15].bitname[2] = "2";
            reg[15].bitname[1] = "1";
            reg[15].bitname[0] = "0";
            // Read-only, like slot 8.
            reg[15].rw = false;

            //--------------------------------------------------------//
            //--------------Register 16: SVID Get Reg Test------------//
            //--------------------------------------------------------//
            reg[16].name = "SVID GetReg Test";
            // A test byte with no named bits and a zero default.
            reg[16].address = 0x10;
            reg[16].defaultvalue = 0x00;
            reg[16].bitname[7] = "7";
            reg[16].bitname[6] = "6";
            reg[16].bitname[5] = "5";
            reg[16].bitname[4] = "4";
            reg[16].bitname[3] = "3";
            reg[16].bitname[2] = "2";
            reg[16].bitname[1] = "1";
            reg[16].bitname[0] = "0";
            // Last of the read-only run that began at slot 6.
            reg[16].rw = false;

            //--------------------------------------------------------//
            //--------------Register 17: VR ICC Max-------------------//
            //--------------------------------------------------------//
            reg[17].name = "VR ICC Max";
            // First of a writable run covering slots 17 to 27. Every entry in that run has a zero
            // default and, apart from slot 26, no named bits.
            reg[17].address = 0x11;
            reg[17].defaultvalue = 0x00;
            reg[17].bitname[7] = "7";
            reg[17].bitname[6] = "6";
            reg[17].bitname[5] = "5";
            reg[17].bitname[4] = "4";
            reg[17].bitname[3] = "3";
            reg[17].bitname[2] = "2";
            reg[17].bitname[1] = "1";
            reg[17].bitname[0] = "0";
            // Writable, unlike the ICC Max alert flag in slot 7.
            reg[17].rw = true;

            //--------------------------------------------------------//
            //--------------Register 18: VR Temp Max------------------//
            //--------------------------------------------------------//
            reg[18].name = "VR Temp Max";
            // Whole-byte setting in the writable run.
            reg[18].address = 0x12;
            reg[18].defaultvalue = 0x00;
            reg[18].bitname[7] = "7";
            reg[18].bitname[6] = "6";
            reg[18].bitname[5] = "5";
            reg[18].bitname[4] = "4";
            reg[18].bitname[3] = "3";
            reg[18].bitname[2] = "2";
            reg[18].bitname[1] = "1";
            reg[18].bitname[0] = "0";
            reg[18].rw = true;

            //--------------------------------------------------------//
            //--------------Register 19: VR SR Fast-------------------//
            //--------------------------------------------------------//
            reg[19].name = "VR SR Fast";
            // The fast and slow entries at 0x13 and 0x14 form a pair with identical layout.
            reg[19].address = 0x13;
            reg[19].defaultvalue = 0x00;
            reg[19].bitname[7] = "7";
            reg[19].bitname[6] = "6";
            reg[19].bitname[5] = "5";
            reg[19].bitname[4] = "4";
            reg[19].bitname[3] = "3";
            reg[19].bitname[2] = "2";
            reg[19].bitname[1] = "1";
            reg[19].bitname[0] = "0";
            reg[19].rw = true;

            //--------------------------------------------------------//
            //--------------Register 20: VR SR Slow-------------------//
            //--------------------------------------------------------//
            reg[20].name = "VR SR Slow";
            // Companion to slot 19 with the same zero default.
            reg[20].address = 0x14;
            reg[20].defaultvalue = 0x00;
            reg[20].bitname[7] = "7";
            reg[20].bitname[6] = "6";
            reg[20].bitname[5] = "5";
            reg[20].bitname[4] = "4";
            reg[20].bitname[3] = "3";
            reg[20].bitname[2] = "2";
            reg[20].bitname[1] = "1";
            reg[20].bitname[0] = "0";
            reg[20].rw = true;

            //--------------------------------------------------------//
            //--------------Register 21: VR vboot---------------------//
            //--------------------------------------------------------//
            reg[21].name = "VR vboot";
            // Whole-byte value with a zero default.
            reg[21].address = 0x15;
            reg[21].defaultvalue = 0x00;
            reg[21].bitname[7] = "7";
            reg[21].bitname[6] = "6";
            reg[21].bitname[5] = "5";
            reg[21].bitname[4] = "4";
            reg[21].bitname[3] = "3";
            reg[21].bitname[2] = "2";
            reg[21].bitname[1] = "1";
            reg[21].bitname[0] = "0";
            reg[21].rw = true;

            //--------------------------------------------------------//
            //--------------Register 22: VR Vout Max------------------//
            //--------------------------------------------------------//
            reg[22].name = "VR Vout Max";
            // Writable maximum, stored as a full byte.
            reg[22].address = 0x16;
            reg[22].defaultvalue = 0x00;
            reg[22].bitname[7] = "7";
            reg[22].bitname[6] = "6";
            reg[22].bitname[5] = "5";
            reg[22].bitname[4] = "4";
            reg[22].bitname[3] = "3";
            reg[22].bitname[2] = "2";
            reg[22].bitname[1] = "1";
            reg[22].bitname[0] = "0";
            reg[22].rw = true;

            //--------------------------------------------------------//
            //--------------Register 23: VR VID-----------------------//
            //--------------------------------------------------------//
            reg[23].name = "VR VID";
            // Whole-byte value; the next slot holds a power state and the one after an offset.
            reg[23].address = 0x17;
            reg[23].defaultvalue = 0x00;
            reg[23].bitname[7] = "7";
            reg[23].bitname[6] = "6";
            reg[23].bitname[5] = "5";
            reg[23].bitname[4] = "4";
            reg[23].bitname[3] = "3";
            reg[23].bitname[2] = "2";
            reg[23].bitname[1] = "1";
            reg[23].bitname[0] = "0";
            reg[23].rw = true;

            //--------------------------------------------------------//
            //--------------Register 24: VR power state----------------//
            //--------------------------------------------------------//
            reg[24].name = "VR Power State";
            // No per-bit labels, so any state code is one whole byte.
            reg[24].address = 0x18;
            reg[24].defaultvalue = 0x00;
            reg[24].bitname[7] = "7";
            reg[24].bitname[6] = "6";
            reg[24].bitname[5] = "5";
            reg[24].bitname[4] = "4";
            reg[24].bitname[3] = "3";
            reg[24].bitname[2] = "2";
            reg[24].bitname[1] = "1";
            reg[24].bitname[0] = "0";
            reg[24].rw = true;

            //--------------------------------------------------------//
            //--------------Register 25: VR VID offset-----------------//
            //--------------------------------------------------------//
            reg[25].name = "VR VID offset";
            // Offset byte with a zero default.
            reg[25].address = 0x19;
            reg[25].defaultvalue = 0x00;
            reg[25].bitname[7] = "7";
            reg[25].bitname[6] = "6";
            reg[25].bitname[5] = "5";
            reg[25].bitname[4] = "4";
            reg[25].bitname[3] = "3";
            reg[25].bitname[2] = "2";
            reg[25].bitname[1] = "1";
            reg[25].bitname[0] = "0";
            reg[25].rw = true;

            //--------------------------------------------------------//
            //--------------Register 26: VR Multi VR config-----------//
            //--------------------------------------------------------//
            reg[26].name = "VR Multi VR config";
            // Only bits 1 and 0 are named, VR Lock VID PS and VR Ready0v. For example, 0x02 would
            // set only the lock bit. Bits 7 to 2 carry bare digits.
            reg[26].address = 0x1A;
            reg[26].defaultvalue = 0x00;
            reg[26].bitname[7] = "7";
            reg[26].bitname[6] = "6";
            reg[26].bitname[5] = "5";
            reg[26].bitname[4] = "4";
            reg[26].bitname[3] = "3";
            reg[26].bitname[2] = "2";
            reg[26].bitname[1] = "1:VR Lock VID PS";
            reg[26].bitname[0] = "0:VR Ready0v";
            // Writable, like the rest of slots 17 to 27.
            reg[26].rw = true;

            //--------------------------------------------------------//
            //--------------Register 27: VR Scratch Pad----------------//
            //--------------------------------------------------------//
            reg[27].name = "VR Scratch Pad";
            // Free-form writable byte; no bit is named.
            reg[27].address = 0x1B;
            reg[27].defaultvalue = 0x00;
            reg[27].bitname[7] = "7";
            reg[27].bitname[6] = "6";
            reg[27].bitname[5] = "5";
            reg[27].bitname[4] = "4";
            reg[27].bitname[3] = "3";
            reg[27].bitname[2] = "2";
            reg[27].bitname[1] = "1";
            reg[27].bitname[0] = "0";
            // Last entry of the writable run 17 to 27.
            reg[27].rw = true;

            //--------------------------------------------------------//
            //--------------Register 28: VR VID Current Low------------//
            //--------------------------------------------------------//
            reg[28].name = "VR VID Current Lo";
            // Low half of a pair with slot 29. Slot 29 names only bit 0, as the VID current MSB,
            // so together the two slots span nine bits: (hi & 1) << 8 | lo. For example, hi 0x01
            // and lo 0x2C give 0x12C, which is 300.
            reg[28].address = 0x1C;
            reg[28].defaultvalue = 0x00;
            reg[28].bitname[7] = "7";
            reg[28].bitname[6] = "6";
            reg[28].bitname[5] = "5";
            reg[28].bitname[4] = "4";
            reg[28].bitname[3] = "3";
            reg[28].bitname[2] = "2";
            reg[28].bitname[1] = "1";
            reg[28].bitname[0] = "0";
            // Both halves of the current-VID pair are read-only.
            reg[28].rw = false;

            //--------------------------------------------------------//
            //--------------Register 29: VR VID Current High-----------//
            //--------------------------------------------------------//
            reg[29].name = "VR VID Current Hi";
            // High half of the nine-bit pair. Bits 7 to 1 carry bare digits.
            reg[29].address = 0x1D;
            reg[29].defaultvalue = 0x00;
            reg[29].bitname[7] = "7";
            reg[29].bitname[6] = "6";
            reg[29].bitname[5] = "5";
            reg[29].bitname[4] = "4";
            reg[29].bitname[3] = "3";
            reg[29].bitname[2] = "2";
            reg[29].bitname[1] = "1";
            // The only named bit in this byte; the label marks it as the top bit of the combined
            // value.
            reg[29].bitname[0] = "0:VR VID Current Msb";
            // Read-only, like its low half.
            reg[29].rw = false;

            //--------------------------------------------------------//
            //--------------Register 30: VR Ramp Mode------------------//
            //--------------------------------------------------------//
            reg[30].name = "VR Ramp Mode";
            // A single named bit at bit 0. Any nonzero value in bits 7 to 1 has no label.
            reg[30].address = 0x1E;
            reg[30].defaultvalue = 0x00;
            reg[30].bitname[7] = "7";
            reg[30].bitname[6] = "6";
            reg[30].bitname[5] = "5";
            reg[30].bitname[4] = "4";
            reg[30].bitname[3] = "3";
            reg[30].bitname[2] = "2";
            reg[30].bitname[1] = "1";
            reg[30].bitname[0] = "0:VR Ramp Mode";
            // Writable, like slot 31 after it.
            reg[30].rw = true;

            //--------------------------------------------------------//
            //--------------Register 31: VR Slow SR Select-------------//
            //--------------------------------------------------------//
            reg[31].name = "VR Slow SR Select";
            // Whole-byte select value with a zero default.
            reg[31].address = 0x1F;
            reg[31].defaultvalue = 0x00;
            reg[31].bitname[7] = "7";
            reg[31].bitname[6] = "6";
            reg[31].bitname[5] = "5";
            reg[31].bitname[4] = "4";
            reg[31].bitname[3] = "3";
            reg[31].bitname[2] = "2";
            reg[31].bitname[1] = "1";
            reg[31].bitname[0] = "0";
            // Last writable slot before the read-only latency and log run, 32 to 39.
            reg[31].rw = true;

            //--------------------------------------------------------//
            //--------------Register 32: VR PS4 Exit Latency-----------//
            //--------------------------------------------------------//
            reg[32].name = "VR PS4 Exit Latency";
            // Slots 32 to 34 are three read-only latency bytes with zero defaults and no named
            // bits.
            reg[32].address = 0x20;
            reg[32].defaultvalue = 0x00;
            reg[32].bitname[7] = "7";
            reg[32].bitname[6] = "6";
            reg[32].bitname[5] = "5";
            reg[32].bitname[4] = "4";
            reg[32].bitname[3] = "3";
            reg[32].bitname[2] = "2";
            reg[32].bitname[1] = "1";
            reg[32].bitname[0] = "0";
            // Read-only, as are slots 33 and 34.
            reg[32].rw = false;

            //--------------------------------------------------------//
            //--------------Register 33: VR PS3 Exit Latency-----------//
            //--------------------------------------------------------//
            reg[33].name = "VR PS3 Exit Latency";
            // Second latency byte, same shape as slot 32.
            reg[33].address = 0x21;
            reg[33].defaultvalue = 0x00;
            reg[33].bitname[7] = "7";
            reg[33].bitname[6] = "6";
            reg[33].bitname[5] = "5";
            reg[33].bitname[4] = "4";
            reg[33].bitname[3] = "3";
            reg[33].bitname[2] = "2";
            reg[33].bitname[1] = "1";
            reg[33].bitname[0] = "0";
            reg[33].rw = false;

            //--------------------------------------------------------//
            //--------------Register 34: VR En to SVID Latency---------//
            //--------------------------------------------------------//
            reg[34].name = "VR En to SVID Latency";
            // Third latency byte, at 0x22.
            reg[34].address = 0x22;
            reg[34].defaultvalue = 0x00;
            reg[34].bitname[7] = "7";
            reg[34].bitname[6] = "6";
            reg[34].bitname[5] = "5";
            reg[34].bitname[4] = "4";
            reg[34].bitname[3] = "3";
            reg[34].bitname[2] = "2";
            reg[34].bitname[1] = "1";
            reg[34].bitname[0] = "0";
            // Last latency byte. The SVID log bytes come next.
            reg[34].rw = false;

            //--------------------------------------------------------//
            //--------------Register 35: SVID Log 0--------------------//
            //--------------------------------------------------------//
            reg[35].name = "SVID Log0";
            // First of five SVID log bytes at 0x23 to 0x27. This one has no named bits.
            reg[35].address = 0x23;
            reg[35].defaultvalue = 0x00;
            reg[35].bitname[7] = "7";
            reg[35].bitname[6] = "6";
            reg[35].bitname[5] = "5";
            reg[35].bitname[4] = "4";
            reg[35].bitname[3] = "3";
            reg[35].bitname[2] = "2";
            reg[35].bitname[1] = "1";
            reg[35].bitname[0] = "0";
            // All five log bytes are read-only.
            reg[35].rw = false;

            //--------------------------------------------------------//
            //--------------Register 36: SVID Log 1--------------------//
            //--------------------------------------------------------//
            reg[36].name = "SVID Log1";
            // Bits 5 to 0 are six separate named flags and bits 7 and 6 are bare. For example,
            // 0x03 would set only the two ACK bits.
            reg[36].address = 0x24;
            reg[36].defaultvalue = 0x00;
            reg[36].bitname[7] = "7";
            reg[36].bitname[6] = "6";
            // Payload parity sits above the two ACK bits.
            reg[36].bitname[5] = "5:Payload Parity";
            reg[36].bitname[4] = "4:VR Prev SVID";
            reg[36].bitname[3] = "3:VR New VID = Old VID";
            reg[36].bitname[2] = "2:VR B2B SetVID";
            reg[36].bitname[1] = "1:VR ACK1";
            reg[36].bitname[0] = "0:VR ACK0";
            reg[36].rw = false;

            //--------------------------------------------------------//
            //--------------Register 37: SVID Log 2--------------------//
            //--------------------------------------------------------//
            reg[37].name = "SVID Log2";
            // Every bit carries the same "SVID CmdData" label, so the byte is one 8-bit payload
            // rather than eight flags.
            reg[37].address = 0x25;
            reg[37].defaultvalue = 0x00;
            reg[37].bitname[7] = "7:SVID CmdData";
            reg[37].bitname[6] = "6:SVID CmdData";
            reg[37].bitname[5] = "5:SVID CmdData";
            reg[37].bitname[4] = "4:SVID CmdData";
            reg[37].bitname[3] = "3:SVID CmdData";
            reg[37].bitname[2] = "2:SVID CmdData";
            reg[37].bitname[1] = "1:SVID CmdData";
            reg[37].bitname[0] = "0:SVID CmdData";
            reg[37].rw = false;

            //--------------------------------------------------------//
            //--------------Register 38: SVID Log 3--------------------//
            //--------------------------------------------------------//
            reg[38].name = "SVID Log3";
            // Bits 4 to 0 together form a five-bit command field, Cmd4 down to Cmd0, range 0 to
            // 31. Bits 7 to 5 are bare.
            reg[38].address = 0x26;
            reg[38].defaultvalue = 0x00;
            reg[38].bitname[7] = "7";
            reg[38].bitname[6] = "6";
            reg[38].bitname[5] = "5";
            // This label and the four below use ": " with a space after the colon, unlike the
            // labels above.
            reg[38].bitname[4] = "4: SVID Cmd4";
            reg[38].bitname[3] = "3: SVID Cmd3";
            reg[38].bitname[2] = "2: SVID Cmd2";
            reg[38].bitname[1] = "1: SVID Cmd1";
            reg[38].bitname[0] = "0: SVID Cmd0";
            reg[38].rw = false;

            //--------------------------------------------------------//
            //--------------Register 39: SVID Log 4--------------------//
            //--------------------------------------------------------//
            reg[39].name = "SVID Log4";
            // Bits 3 to 0 form a four-bit SVID address (0 to 15), and bits 6 to 4 are single
            // flags. For example, 0x2B is 0010 1011: the parity-error bit set, the frame-error bit
            // clear, and address 11.
            reg[39].address = 0x27;
            reg[39].defaultvalue = 0x00;
            reg[39].bitname[7] = "7";
            reg[39].bitname[6] = "6: SVID Parity";
            reg[39].bitname[5] = "5: Parity Error";
            reg[39].bitname[4] = "4: Frame Error";
            reg[39].bitname[3] = "3: SVID Addr3";
            reg[39].bitname[2] = "2: SVID Addr2";
            reg[39].bitname[1] = "1: SVID Addr1";
            reg[39].bitname[0] = "0: SVID Addr0";
            // Read-only, like slots 35 to 38.
            reg[39].rw = false;

            //--------------------------------------------------------//
            //--------------Register 40: User NVM Spare 1--------------//
            //--------------------------------------------------------//
            reg[40].name = "User NVM Spare 1";
            // Start of a writable run through slot 45. Slots 40 to 42 are spare bytes with no
            // named bits.
            reg[40].address = 0x28;
            reg[40].defaultvalue = 0x00;
            reg[40].bitname[7] = "7";
            reg[40].bitname[6] = "6";
            reg[40].bitname[5] = "5";
            reg[40].bitname[4] = "4";
            reg[40].bitname[3] = "3";
            reg[40].bitname[2] = "2";
            reg[40].bitname[1] = "1";
            reg[40].bitname[0] = "0";
            // Writable, unlike the log bytes before it.
            reg[40].rw = true;

            //--------------------------------------------------------//
            //--------------Register 41: User NVM Spare 2--------------//
            //--------------------------------------------------------//
            reg[41].name = "User NVM Spare 2";
            // Second spare byte, same shape as slot 40.
            reg[41].address = 0x29;
            reg[41].defaultvalue = 0x00;
            reg[41].bitname[7] = "7";
            reg[41].bitname[6] = "6";
            reg[41].bitname[5] = "5";
            reg[41].bitname[4] = "4";
            reg[41].bitname[3] = "3";
            reg[41].bitname[2] = "2";
            reg[41].bitname[1] = "1";
            reg[41].bitname[0] = "0";
            reg[41].rw = true;

            //--------------------------------------------------------//
            //--------------Register 42: User NVM Spare 3--------------//
            //--------------------------------------------------------//
            reg[42].name = "User NVM Spare 3";
            // Third spare byte, at 0x2A.
            reg[42].address = 0x2A;
            reg[42].defaultvalue = 0x00;
            reg[42].bitname[7] = "7";
            reg[42].bitname[6] = "6";
            reg[42].bitname[5] = "5";
            reg[42].bitname[4] = "4";
            reg[42].bitname[3] = "3";
            reg[42].bitname[2] = "2";
            reg[42].bitname[1] = "1";
            reg[42].bitname[0] = "0";
            reg[42].rw = true;

            //--------------------------------------------------------//
            //--------------Register 43: User NVM Spare 4--------------//
            //--------------------------------------------------------//
            reg[43].name = "User NVM Spare 4/ Addr Offset";
            // The name shows two uses. Bits 2 to 0 are three separate address-offset flags:
            // enable, apply to I2C and apply to SVID. For example, 0x07 sets all three.
            reg[43].address = 0x2B;
            reg[43].defaultvalue = 0x00;
            reg[43].bitname[7] = "7";
            reg[43].bitname[6] = "6";
            reg[43].bitname[5] = "5";
            reg[43].bitname[4] = "4";
            reg[43].bitname[3] = "3";
            // The SVID flag is the highest of the three; the enable flag is bit 0.
            reg[43].bitname[2] = "2: Apply SVID Addr Offset";
            reg[43].bitname[1] = "1: Apply I2C Addr Offset";
            reg[43].bitname[0] = "0: En Addr Offset";
            reg[43].rw = true;

            //--------------------------------------------------------//
            //--------------Register 44: Ramp Current PS1--------------//
            //--------------------------------------------------------//
            reg[44].name = "Ramp Current PS1";
            // Slots 44 and 45 are whole-byte ramp current values for PS1 and PS23. PS0's ramp
            // current appears later, as a seven-bit field in slot 78.
            reg[44].address = 0x2C;
            reg[44].defaultvalue = 0x00;
            reg[44].bitname[7] = "7";
            reg[44].bitname[6] = "6";
            reg[44].bitname[5] = "5";
            reg[44].bitname[4] = "4";
            reg[44].bitname[3] = "3";
            reg[44].bitname[2] = "2";
            reg[44].bitname[1] = "1";
            reg[44].bitname[0] = "0";
            // Writable, like the spares before it.
            reg[44].rw = true;

            //--------------------------------------------------------//
            //--------------Register 45: Ramp Current PS23-------------//
            //--------------------------------------------------------//
            reg[45].name = "Ramp Current PS23";
            // The PS23 companion to slot 44.
            reg[45].address = 0x2D;
            reg[45].defaultvalue = 0x00;
            reg[45].bitname[7] = "7";
            reg[45].bitname[6] = "6";
            reg[45].bitname[5] = "5";
            reg[45].bitname[4] = "4";
            reg[45].bitname[3] = "3";
            reg[45].bitname[2] = "2";
            reg[45].bitname[1] = "1";
            reg[45].bitname[0] = "0";
            // Last writable slot before the read-only hardware ID bytes.
            reg[45].rw = true;


            //--------------------------------------------------------//
            //--------------Register 46: Hardware ID Year--------------//
            //--------------------------------------------------------//
            reg[46].name = "Hardware ID Year";
            // Slots 46 to 49 are four read-only bytes named year, month, day and version. Each has
            // a zero default and no named bits.
            reg[46].address = 0x2E;
            reg[46].defaultvalue = 0x00;
            reg[46].bitname[7] = "7";
            reg[46].bitname[6] = "6";
            reg[46].bitname[5] = "5";
            reg[46].bitname[4] = "4";
            reg[46].bitname[3] = "3";
            reg[46].bitname[2] = "2";
            reg[46].bitname[1] = "1";
            reg[46].bitname[0] = "0";
            // Read-only here. The factory ID bytes at slots 136 to 138 are set writable instead.
            reg[46].rw = false;

            //--------------------------------------------------------//
            //--------------Register 47: Hardware ID Month-------------//
            //--------------------------------------------------------//
            reg[47].name = "Hardware ID Month";
            // Second hardware ID byte, same shape as slot 46.
            reg[47].address = 0x2F;
            reg[47].defaultvalue = 0x00;
            reg[47].bitname[7] = "7";
            reg[47].bitname[6] = "6";
            reg[47].bitname[5] = "5";
            reg[47].bitname[4] = "4";
            reg[47].bitname[3] = "3";
            reg[47].bitname[2] = "2";
            reg[47].bitname[1] = "1";
            reg[47].bitname[0] = "0";
            reg[47].rw = false;

            //--------------------------------------------------------//
            //--------------Register 48: Hardware ID Day---------------//
            //--------------------------------------------------------//
            reg[48].name = "Hardware ID Day";
            // Third hardware ID byte, at 0x30.
            reg[48].address = 0x30;
            reg[48].defaultvalue = 0x00;
            reg[48].bitname[7] = "7";
            reg[48].bitname[6] = "6";
            reg[48].bitname[5] = "5";
            reg[48].bitname[4] = "4";
            reg[48].bitname[3] = "3";
            reg[48].bitname[2] = "2";
            reg[48].bitname[1] = "1";
            reg[48].bitname[0] = "0";
            reg[48].rw = false;

            //--------------------------------------------------------//
            //--------------Register 49: Hardware ID Version-----------//
            //--------------------------------------------------------//
            reg[49].name = "Hardware ID Version";
            // Last hardware ID byte. Every slot from 50 to 144 that follows is writable.
            reg[49].address = 0x31;
            reg[49].defaultvalue = 0x00;
            reg[49].bitname[7] = "7";
            reg[49].bitname[6] = "6";
            reg[49].bitname[5] = "5";
            reg[49].bitname[4] = "4";
            reg[49].bitname[3] = "3";
            reg[49].bitname[2] = "2";
            reg[49].bitname[1] = "1";
            reg[49].bitname[0] = "0";
            reg[49].rw = false;

            //--------------------------------------------------------//
            //--------------Register 50: VR Config 1-------------------//
            //--------------------------------------------------------//
            reg[50].name = "VR Config 1";
            // Bit 7 is a one-bit flag and bits 6 to 0 form a seven-bit I2C address, range 0 to
            // 127. For example, 0xC2 is 1100 0010: flag set, address 0x42.
            reg[50].address = 0x32;
            reg[50].defaultvalue = 0x00;
            // The behaviour described in this label is stored text only; nothing in this table
            // acts on the bit.
            reg[50].bitname[7] = "7: user_nvm_configured: 0=Unconfigured, Load POR settings, go to DISABLE on power-up; 1=Configured, Load NVM settings, Normal power-up";
            reg[50].bitname[6] = "6: I2C Addr6";
            reg[50].bitname[5] = "5: I2C Addr5";
            reg[50].bitname[4] = "4: I2C Addr4";
            reg[50].bitname[3] = "3: I2C Addr3";
            reg[50].bitname[2] = "2: I2C Addr2";
            reg[50].bitname[1] = "1: I2C Addr1";
            reg[50].bitname[0] = "0: I2C Addr0";
            // Starts the writable run that covers every slot from 50 through 144.
            reg[50].rw = true;

            //--------------------------------------------------------//
            //--------------Register 51: VR Config 2-------------------//
            //--------------------------------------------------------//
            reg[51].name = "VR Config 2";
            // Bits 7 to 4 are four separate flags, and bits 3 to 0 form a four-bit SVID address, 0
            // to 15. For example, 0x45 sets rs_disable_svid (bit 6) with address 5.
            reg[51].address = 0x33;
            reg[51].defaultvalue = 0x00;
            // Each of the upper four labels spells out its 0 and 1 meanings inside the string.
            reg[51].bitname[7] = "7: log_all_svid: 0=Log only SVID commands directed at our SVID address; 1=Log all SVID commands observed on SVID bus";
            reg[51].bitname[6] = "6: rs_disable_svid: 0=SVID interface enabled; 1=SVID interface disabled";
            reg[51].bitname[5] = "5: setvid_decay_use_current_vid: 0=Use previous target VID; 1=Use current VID";
            reg[51].bitname[4] = "4: ovp_threshold_jump: 0=Slew OVP VID at rate matching VID; 1=Jump OVP VID to final value at beginning of VID up slew";
            reg[51].bitname[3] = "3: SVID Addr3";
            reg[51].bitname[2] = "2: SVID Addr2";
            reg[51].bitname[1] = "1: SVID Addr1";
            reg[51].bitname[0] = "0: SVID Addr0";
            // Writable, like slot 50.
            reg[51].rw = true;
            //--------------------------------------------------------//
            //--------------Register 52: VR Config 3-------------------//
            //--------------------------------------------------------//
            reg[52].name = "VR Config 3";
            // All eight bits are independent disable or bypass switches. The zero default leaves
            // every one of them clear.
            reg[52].address = 0x34;
            reg[52].defaultvalue = 0x00;
            reg[52].bitname[7] = "7: uvp_delay_5us_bypass: 0:5us delay, 1:0us delay";
            reg[52].bitname[6] = "6: disable_period_cal: Set to force period = period_user_set";
            reg[52].bitname[5] = "5: disable_dacff: Set to disable DAC feed-forward function";
            reg[52].bitname[4] = "4: disable_flash: Set to disable flash, ishare off";
            reg[52].bitname[3] = "3: disable_VFF_UVLO: Disable VFF under-voltage lockout fault system";
            reg[52].bitname[2] = "2: disable_uvp: Disable output under-voltage fault system";
            reg[52].bitname[1] = "1: disable_ovp: Disable over-voltage fault system";
            // The over-current disable is the lowest bit. For example, 0x07 would set the OCP, OVP
            // and UVP disables together.
            reg[52].bitname[0] = "0: disable_ocp: Disable over-current fault system";
            reg[52].rw = true;
            //--------------------------------------------------------//
            //--------------Register 53: SVID Timeout Config-----------//
            //--------------------------------------------------------//
            reg[53].name = "SVID Timeout Config";
            // Bit 7 disables the timeout and bits 6 to 0 form a seven-bit delay, 0 to 127. For
            // example, 0x0A keeps timeouts on with delay 10, while 0x8A sets the same delay with
            // bit 7 also set.
            reg[53].address = 0x35;
            reg[53].defaultvalue = 0x00;
            reg[53].bitname[7] = "7: Disable SVID timeout: Set to disable SVID timeouts";
            reg[53].bitname[6] = "6: SVID Timeout Delay 6";
            reg[53].bitname[5] = "5: SVID Timeout Delay 5";
            reg[53].bitname[4] = "4: SVID Timeout Delay 4";
            reg[53].bitname[3] = "3: SVID Timeout Delay 3";
            reg[53].bitname[2] = "2: SVID Timeout Delay 2";
            reg[53].bitname[1] = "1: SVID Timeout Delay 1";
            reg[53].bitname[0] = "0: SVID Timeout Delay 0";
            // Writable, like the other config bytes.
            reg[53].rw = true;

            //--------------------------------------------------------//
            //--------------Register 54: VR Slew Rate Fast Up----------//
            //--------------------------------------------------------//
            reg[54].name = "VR Slew Rate Fast Up";
            // Slots 54 to 58 are whole-byte slew-rate settings with nonzero defaults: 0x28 (40)
            // for fast up and down, 0x0A (10) for slow up and down, and 0x05 (5) for soft start.
            // The fast defaults are four times the slow ones.
            reg[54].address = 0x36;
            reg[54].defaultvalue = 0x28;
            reg[54].bitname[7] = "7";
            reg[54].bitname[6] = "6";
            reg[54].bitname[5] = "5";
            reg[54].bitname[4] = "4";
            reg[54].bitname[3] = "3";
            reg[54].bitname[2] = "2";
            reg[54].bitname[1] = "1";
            reg[54].bitname[0] = "0";
            // Writable, like the rest of the slew-rate group.
            reg[54].rw = true;

            //--------------------------------------------------------//
            //--------------Register 55: VR Slew Rate Fast Down--------//
            //--------------------------------------------------------//
            reg[55].name = "VR Slew Rate Fast Down";
            // Same default as fast up, 0x28.
            reg[55].address = 0x37;
            reg[55].defaultvalue = 0x28;
            reg[55].bitname[7] = "7";
            reg[55].bitname[6] = "6";
            reg[55].bitname[5] = "5";
            reg[55].bitname[4] = "4";
            reg[55].bitname[3] = "3";
            reg[55].bitname[2] = "2";
            reg[55].bitname[1] = "1";
            reg[55].bitname[0] = "0";
            reg[55].rw = true;

            //--------------------------------------------------------//
            //--------------Register 56: VR Slew Rate Slow Up----------//
            //--------------------------------------------------------//
            reg[56].name = "VR Slew Rate Slow Up";
            // Slow up default 0x0A, a quarter of the fast default.
            reg[56].address = 0x38;
            reg[56].defaultvalue = 0x0A;
            reg[56].bitname[7] = "7";
            reg[56].bitname[6] = "6";
            reg[56].bitname[5] = "5";
            reg[56].bitname[4] = "4";
            reg[56].bitname[3] = "3";
            reg[56].bitname[2] = "2";
            reg[56].bitname[1] = "1";
            reg[56].bitname[0] = "0";
            reg[56].rw = true;

            //--------------------------------------------------------//
            //--------------Register 57: VR Slew Rate Slow Down--------//
            //--------------------------------------------------------//
            reg[57].name = "VR Slew Rate Slow Down";
            // Matches slow up.
            reg[57].address = 0x39;
            reg[57].defaultvalue = 0x0A;
            reg[57].bitname[7] = "7";
            reg[57].bitname[6] = "6";
            reg[57].bitname[5] = "5";
            reg[57].bitname[4] = "4";
            reg[57].bitname[3] = "3";
            reg[57].bitname[2] = "2";
            reg[57].bitname[1] = "1";
            reg[57].bitname[0] = "0";
            reg[57].rw = true;

            //--------------------------------------------------------//
            //--------------Register 58: VR Slew Rate Soft Start-------//
            //--------------------------------------------------------//
            reg[58].name = "VR Slew Rate Soft Start";
            // Soft start default 0x05, the smallest of the five slew defaults.
            reg[58].address = 0x3A;
            reg[58].defaultvalue = 0x05;
            reg[58].bitname[7] = "7";
            reg[58].bitname[6] = "6";
            reg[58].bitname[5] = "5";
            reg[58].bitname[4] = "4";
            reg[58].bitname[3] = "3";
            reg[58].bitname[2] = "2";
            reg[58].bitname[1] = "1";
            reg[58].bitname[0] = "0";
            reg[58].rw = true;


            //--------------------------------------------------------//
            //--------------Register 59: DACFF A Coeff Lo--------------//
            //--------------------------------------------------------//
            reg[59].name = "DACFF A Coeff Lo";
            // Low byte of a 16-bit coefficient. The labels number bits 0 to 7 here and 8 to 15 in
            // slot 60, so the full value is (slot 60 << 8) | slot 59. For example, 0x12 and 0x34
            // give 0x1234.
            reg[59].address = 0x3B;
            reg[59].defaultvalue = 0x00;
            reg[59].bitname[7] = "7: DACFF A Coeff 7";
            reg[59].bitname[6] = "6: DACFF A Coeff 6";
            reg[59].bitname[5] = "5: DACFF A Coeff 5";
            reg[59].bitname[4] = "4: DACFF A Coeff 4";
            reg[59].bitname[3] = "3: DACFF A Coeff 3";
            reg[59].bitname[2] = "2: DACFF A Coeff 2";
            reg[59].bitname[1] = "1: DACFF A Coeff 1";
            reg[59].bitname[0] = "0: DACFF A Coeff 0";
            // Both coefficient bytes are writable and default to zero.
            reg[59].rw = true;

            //--------------------------------------------------------//
            //--------------Register 60: DACFF A Coeff Hi--------------//
            //--------------------------------------------------------//
            reg[60].name = "DACFF A Coeff Hi";
            // High byte of the coefficient. Its bit 0 carries coefficient bit 8.
            reg[60].address = 0x3C;
            reg[60].defaultvalue = 0x00;
            reg[60].bitname[7] = "7: DACFF A Coeff 15";
            reg[60].bitname[6] = "6: DACFF A Coeff 14";
            reg[60].bitname[5] = "5: DACFF A Coeff 13";
            reg[60].bitname[4] = "4: DACFF A Coeff 12";
            reg[60].bitname[3] = "3: DACFF A Coeff 11";
            reg[60].bitname[2] = "2: DACFF A Coeff 10";
            reg[60].bitname[1] = "1: DACFF A Coeff 9";
            reg[60].bitname[0] = "0: DACFF A Coeff 8";
            reg[60].rw = true;

            //--------------------------------------------------------//
            //--------------Register 61: DACFF B Coeff-----------------//
            //--------------------------------------------------------//
            reg[61].name = "DACFF B Coeff";
            // The B coefficient is only eight bits, bits 0 to 7, held in this one slot. It has no
            // high byte.
            reg[61].address = 0x3D;
            reg[61].defaultvalue = 0x00;
            reg[61].bitname[7] = "7: DACFF B Coeff 7";
            reg[61].bitname[6] = "6: DACFF B Coeff 6";
            reg[61].bitname[5] = "5: DACFF B Coeff 5";
            reg[61].bitname[4] = "4: DACFF B Coeff 4";
            reg[61].bitname[3] = "3: DACFF B Coeff 3";
            reg[61].bitname[2] = "2: DACFF B Coeff 2";
            reg[61].bitname[1] = "1: DACFF B Coeff 1";
            reg[61].bitname[0] = "0: DACFF B Coeff 0";
            reg[61].rw = true;


            //--------------------------------------------------------//
            //--------------Register 62: OVP Config 1------------------//
            //--------------------------------------------------------//
            reg[62].name = "OVP Config 1";
            // Bit 7 is bare, and bits 6 to 0 form a seven-bit threshold, 0 to 127.
            reg[62].address = 0x3E;
            // 0x28 is 0010 1000. Bit 7 is clear, so the threshold field reads 40.
            reg[62].defaultvalue = 0x28;
            reg[62].bitname[7] = "7";
            reg[62].bitname[6] = "6: vr0_ovp_threshold 6";
            reg[62].bitname[5] = "5: vr0_ovp_threshold 5";
            reg[62].bitname[4] = "4: vr0_ovp_threshold 4";
            reg[62].bitname[3] = "3: vr0_ovp_threshold 3";
            reg[62].bitname[2] = "2: vr0_ovp_threshold 2";
            reg[62].bitname[1] = "1: vr0_ovp_threshold 1";
            reg[62].bitname[0] = "0: vr0_ovp_threshold 0";
            reg[62].rw = true;

            //--------------------------------------------------------//
            //--------------Register 63: OVP Config 2------------------//
            //--------------------------------------------------------//
            reg[63].name = "OVP Config 2";
            // Bits 7 and 6 form a two-bit decay rate and bits 5 to 0 a six-bit startup threshold.
            reg[63].address = 0x3F;
            // 0x72 is 0111 0010: decay rate 01 (1) and startup threshold 110010 (50).
            reg[63].defaultvalue = 0x72;
            reg[63].bitname[7] = "7: vr0_ovp_decay_rate 1";
            reg[63].bitname[6] = "6: vr0_ovp_decay_rate 0";
            reg[63].bitname[5] = "5: vr0_ovp_startup_threshold 5";
            reg[63].bitname[4] = "4: vr0_ovp_startup_threshold 4";
            reg[63].bitname[3] = "3: vr0_ovp_startup_threshold 3";
            reg[63].bitname[2] = "2: vr0_ovp_startup_threshold 2";
            reg[63].bitname[1] = "1: vr0_ovp_startup_threshold 1";
            reg[63].bitname[0] = "0: vr0_ovp_startup_threshold 0";
            reg[63].rw = true;

            //--------------------------------------------------------//
            //--------------Register 64: PWM Config 1------------------//
            //--------------------------------------------------------//
            reg[64].name = "PWM Config 1";
            // Bits 7 and 6 hold a two-bit phase count and bits 5 to 0 a six-bit ton_min.
            reg[64].address = 0x40;
            // 0xDA is 1101 1010: phase count 11 (3) and ton_min 011010 (26).
            reg[64].defaultvalue = 0xDA;
            reg[64].bitname[7] = "7: vr_phase_count_1";
            reg[64].bitname[6] = "6: vr_phase_count_0";
            reg[64].bitname[5] = "5: ton_min 5";
            reg[64].bitname[4] = "4: ton_min 4";
            reg[64].bitname[3] = "3: ton_min 3";
            reg[64].bitname[2] = "2: ton_min 2";
            reg[64].bitname[1] = "1: ton_min 1";
            reg[64].bitname[0] = "0: ton_min 0";
            reg[64].rw = true;

            //--------------------------------------------------------//
            //--------------Register 65: PWM Config 2------------------//
            //--------------------------------------------------------//
            reg[65].name = "PWM Config 2";
            // Bits 7 and 6 are bare; bits 5 to 0 form a six-bit ton1_min, 0 to 63.
            reg[65].address = 0x41;
            // 0x26 is 0010 0110, so ton1_min is 38.
            reg[65].defaultvalue = 0x26;
            reg[65].bitname[7] = "7";
            reg[65].bitname[6] = "6";
            reg[65].bitname[5] = "5: ton1_min 5";
            reg[65].bitname[4] = "4: ton1_min 4";
            reg[65].bitname[3] = "3: ton1_min 3";
            reg[65].bitname[2] = "2: ton1_min 2";
            reg[65].bitname[1] = "1: ton1_min 1";
            reg[65].bitname[0] = "0: ton1_min 0";
            reg[65].rw = true;

            //--------------------------------------------------------//
            //--------------Register 66: PWM Config 3------------------//
            //--------------------------------------------------------//
            reg[66].name = "PWM Config 3";
            // Three single flags in bits 7 to 5 above a five-bit toff_min, 0 to 31.
            reg[66].address = 0x42;
            // 0x4D is 0100 1101: ps1_2_phase 0, vid_down_smod_en 1, p12v_drive 0, and toff_min
            // 01101 (13).
            reg[66].defaultvalue = 0x4D;
            reg[66].bitname[7] = "7: ps1_2_phase";
            reg[66].bitname[6] = "6: vid_down_smod_en";
            reg[66].bitname[5] = "5: p12v_drive";
            reg[66].bitname[4] = "4: toff_min 4";
            reg[66].bitname[3] = "3: toff_min 3";
            reg[66].bitname[2] = "2: toff_min 2";
            reg[66].bitname[1] = "1: toff_min 1";
            reg[66].bitname[0] = "0: toff_min 0";
            reg[66].rw = true;

            //--------------------------------------------------------//
            //--------------Register 67: PWM Config 4------------------//
            //--------------------------------------------------------//
            reg[67].name = "PWM Config 4";
            // Two four-bit fields: msb_boost_period in the high nibble and ramp_reset_count in the
            // low nibble.
            reg[67].address = 0x43;
            // 0x16 gives msb_boost_period 1 and ramp_reset_count 6.
            reg[67].defaultvalue = 0x16;
            reg[67].bitname[7] = "7: msb_boost_period 3";
            reg[67].bitname[6] = "6: msb_boost_period 2";
            reg[67].bitname[5] = "5: msb_boost_period 1";
            reg[67].bitname[4] = "4: msb_boost_period 0";
            reg[67].bitname[3] = "3: ramp_reset_count 3";
            reg[67].bitname[2] = "2: ramp_reset_count 2";
            reg[67].bitname[1] = "1: ramp_reset_count 1";
            reg[67].bitname[0] = "0: ramp_reset_count 0";
            reg[67].rw = true;

            //--------------------------------------------------------//
            //--------------Register 68: PWM Config 5------------------//
            //--------------------------------------------------------//
            reg[68].name = "PWM Config 5";
            // The whole byte is one eight-bit tboost value.
            reg[68].address = 0x44;
            // 0x33 is tboost 51.
            reg[68].defaultvalue = 0x33;
            reg[68].bitname[7] = "7: tboost 7";
            reg[68].bitname[6] = "6: tboost 6";
            reg[68].bitname[5] = "5: tboost 5";
            reg[68].bitname[4] = "4: tboost 4";
            reg[68].bitname[3] = "3: tboost 3";
            reg[68].bitname[2] = "2: tboost 2";
            reg[68].bitname[1] = "1: tboost 1";
            reg[68].bitname[0] = "0: tboost 0";
            reg[68].rw = true;

            //--------------------------------------------------------//
            //--------------Register 69: PWM Config 6------------------//
            //--------------------------------------------------------//
            reg[69].name = "Error_Comp_PS Delay / PWM Config 6";
            // A three-bit era_comp_ps_delay in bits 7 to 5 above a five-bit smod_skew in bits 4 to
            // 0.
            reg[69].address = 0x45;
            // 0x06 is 000 00110: delay 0 and smod_skew 6.
            reg[69].defaultvalue = 0x06;
            reg[69].bitname[7] = "7: era_comp_ps_delay 2";
            reg[69].bitname[6] = "6: era_comp_ps_delay 1";
            reg[69].bitname[5] = "5: era_comp_ps_delay 0";
            reg[69].bitname[4] = "4: smod_skew 4";
            reg[69].bitname[3] = "3: smod_skew 3";
            reg[69].bitname[2] = "2: smod_skew 2";
            reg[69].bitname[1] = "1: smod_skew 1";
            reg[69].bitname[0] = "0: smod_skew 0";
            reg[69].rw = true;

            //--------------------------------------------------------//
            //--------------Register 70: PWM Config 7------------------//
            //--------------------------------------------------------//
            reg[70].name = "PWM Config 7";
            // Four single flags in bits 7 to 4 above a four-bit boost_loop_count.
            reg[70].address = 0x46;
            // 0x18 is 0001 1000: only stop_enable (bit 4) among the flags is set, and
            // boost_loop_count is 8.
            reg[70].defaultvalue = 0x18;
            reg[70].bitname[7] = "7: diable ishare when not shed";
            reg[70].bitname[6] = "6: stop_pwm23_enable";
            reg[70].bitname[5] = "5: stop_ps23_enable";
            reg[70].bitname[4] = "4: stop_enable";
            reg[70].bitname[3] = "3: boost_loop_count 3";
            reg[70].bitname[2] = "2: boost_loop_count 2";
            reg[70].bitname[1] = "1: boost_loop_count 1";
            reg[70].bitname[0] = "0: boost_loop_count 0";
            reg[70].rw = true;

            //--------------------------------------------------------//
            //--------------Register 71: PWM Config 8------------------//
            //--------------------------------------------------------//
            reg[71].name = "PWM Config 8";
            // The whole byte holds the low eight bits of period_user_set. The next slot's bits 3
            // to 0 hold the high part, so the value spans twelve bits: (hi nibble << 8) | lo.
            reg[71].address = 0x47;
            // With the defaults, 0x34 here and a low nibble of 1 in slot 72 give 0x134, which is
            // 308.
            reg[71].defaultvalue = 0x34;
            reg[71].bitname[7] = "7: period_user_set_lo 7";
            reg[71].bitname[6] = "6: period_user_set_lo 6";
            reg[71].bitname[5] = "5: period_user_set_lo 5";
            reg[71].bitname[4] = "4: period_user_set_lo 4";
            reg[71].bitname[3] = "3: period_user_set_lo 3";
            reg[71].bitname[2] = "2: period_user_set_lo 2";
            reg[71].bitname[1] = "1: period_user_set_lo 1";
            reg[71].bitname[0] = "0: period_user_set_lo 0";
            reg[71].rw = true;

            //--------------------------------------------------------//
            //--------------Register 72: PWM Config 9------------------//
            //--------------------------------------------------------//
            reg[72].name = "PWM Config 9";
            // Three fields: phase_shed_target in bits 7 and 6, ishare_const_b_sel in bits 5 and 4,
            // and the high nibble of period_user_set in bits 3 to 0.
            reg[72].address = 0x48;
            // 0x01 sets only period_user_set_hi bit 0. Both two-bit selects stay 0.
            reg[72].defaultvalue = 0x01;
            reg[72].bitname[7] = "7: phase_shed_target 1";
            reg[72].bitname[6] = "6: phase_shed_target 0";
            reg[72].bitname[5] = "5: ishare_const_b_sel 1";
            reg[72].bitname[4] = "4: ishare_const_b_sel 0";
            reg[72].bitname[3] = "3: period_user_set_hi 3";
            reg[72].bitname[2] = "2: period_user_set_hi 2";
            reg[72].bitname[1] = "1: period_user_set_hi 1";
            reg[72].bitname[0] = "0: period_user_set_hi 0";
            reg[72].rw = true;

            //--------------------------------------------------------//
            //--------------Register 73: PWM Config 10-----------------//
            //--------------------------------------------------------//
            reg[73].name = "PWM Config 10";
            // A two-bit ishare_const_a_sel in bits 7 and 6 (its b counterpart is in slot 72) above
            // a six-bit phase_shed_threshold.
            reg[73].address = 0x49;
            reg[73].defaultvalue = 0x00;
            reg[73].bitname[7] = "7: ishare_const_a_sel 1";
            reg[73].bitname[6] = "6: ishare_const_a_sel 0";
            reg[73].bitname[5] = "5: phase_shed_threshold 5";
            reg[73].bitname[4] = "4: phase_shed_threshold 4";
            reg[73].bitname[3] = "3: phase_shed_threshold 3";
            reg[73].bitname[2] = "2: phase_shed_threshold 2";
            reg[73].bitname[1] = "1: phase_shed_threshold 1";
            reg[73].bitname[0] = "0: phase_shed_threshold 0";
            // Writable with a zero default, so both fields start at 0.
            reg[73].rw = true;

            //--------------------------------------------------------//
            //--------------Register 74: Ramp Config 1-----------------//
            //--------------------------------------------------------//
            reg[74].name = "Ramp Config 1";
            // A two-bit phase shed target speed in bits 7 and 6 above a six-bit ramp_vos_p1.
            reg[74].address = 0x4A;
            // 0x3F is 00 111111: speed 0 and ramp_vos_p1 63, the largest value a six-bit field can
            // hold.
            reg[74].defaultvalue = 0x3F;
            reg[74].bitname[7] = "7: phase shed target speed 1";
            reg[74].bitname[6] = "6: phase shed target speed 0";
            reg[74].bitname[5] = "5: ramp_vos_p1 5";
            reg[74].bitname[4] = "4: ramp_vos_p1 4";
            reg[74].bitname[3] = "3: ramp_vos_p1 3";
            reg[74].bitname[2] = "2: ramp_vos_p1 2";
            reg[74].bitname[1] = "1: ramp_vos_p1 1";
            reg[74].bitname[0] = "0: ramp_vos_p1 0";
            reg[74].rw = true;

            //--------------------------------------------------------//
            //--------------Register 75: Ramp Config 2-----------------//
            //--------------------------------------------------------//
            reg[75].name = "Ramp Config 2";
            // ramp_vos_p2 uses the same six-bit layout as p1. Bits 7 and 6 are bare here.
            reg[75].address = 0x4B;
            // Same default as p1, so the field is again 63.
            reg[75].defaultvalue = 0x3F;
            reg[75].bitname[7] = "7";
            reg[75].bitname[6] = "6";
            reg[75].bitname[5] = "5: ramp_vos_p2 5";
            reg[75].bitname[4] = "4: ramp_vos_p2 4";
            reg[75].bitname[3] = "3: ramp_vos_p2 3";
            reg[75].bitname[2] = "2: ramp_vos_p2 2";
            reg[75].bitname[1] = "1: ramp_vos_p2 1";
            reg[75].bitname[0] = "0: ramp_vos_p2 0";
            reg[75].rw = true;

            //--------------------------------------------------------//
            //--------------Register 76: Ramp Config 3-----------------//
            //--------------------------------------------------------//
            reg[76].name = "Ramp Config 3";
            // Third of the ramp_vos fields, with the same layout and the same default of 63.
            reg[76].address = 0x4C;
            reg[76].defaultvalue = 0x3F;
            reg[76].bitname[7] = "7";
            reg[76].bitname[6] = "6";
            reg[76].bitname[5] = "5: ramp_vos_p3 5";
            reg[76].bitname[4] = "4: ramp_vos_p3 4";
            reg[76].bitname[3] = "3: ramp_vos_p3 3";
            reg[76].bitname[2] = "2: ramp_vos_p3 2";
            reg[76].bitname[1] = "1: ramp_vos_p3 1";
            reg[76].bitname[0] = "0: ramp_vos_p3 0";
            reg[76].rw = true;

            //--------------------------------------------------------//
            //--------------Register 77: Ramp Config 4-----------------//
            //--------------------------------------------------------//
            reg[77].name = "Ramp Config 4";
            // High nibble is a spare field and low nibble a four-bit ramp_cap.
            reg[77].address = 0x4D;
            // 0x09 leaves the spare at 0 and sets ramp_cap to 9.
            reg[77].defaultvalue = 0x09;
            reg[77].bitname[7] = "7: user nvm spare5 3";
            reg[77].bitname[6] = "6: user nvm spare5 2";
            reg[77].bitname[5] = "5: user nvm spare5 1";
            reg[77].bitname[4] = "4: user nvm spare5 0";
            reg[77].bitname[3] = "3: ramp_cap 3";
            reg[77].bitname[2] = "2: ramp_cap 2";
            reg[77].bitname[1] = "1: ramp_cap 1";
            reg[77].bitname[0] = "0: ramp_cap 0";
            reg[77].rw = true;

            //--------------------------------------------------------//
            //--------------Register 78: Ramp Config 5-----------------//
            //--------------------------------------------------------//
            reg[78].name = "Ramp Config 5";
            // Bit 7 is bare; bits 6 to 0 hold a seven-bit PS0 ramp current, 0 to 127. PS1 and PS23
            // have whole bytes in slots 44 and 45.
            reg[78].address = 0x4E;
            // 0x66 is 0110 0110. Bit 7 is clear, so the field reads 102.
            reg[78].defaultvalue = 0x66;
            reg[78].bitname[7] = "7";
            reg[78].bitname[6] = "6: ramp_current ps0 6";
            reg[78].bitname[5] = "5: ramp_current ps0 5";
            reg[78].bitname[4] = "4: ramp_current ps0 4";
            reg[78].bitname[3] = "3: ramp_current ps0 3";
            reg[78].bitname[2] = "2: ramp_current ps0 2";
            reg[78].bitname[1] = "1: ramp_current ps0 1";
            reg[78].bitname[0] = "0: ramp_current ps0 0";
            reg[78].rw = true;

            //--------------------------------------------------------//
            //--------------Register 79: Droop Config 1----------------//
            //--------------------------------------------------------//
            reg[79].name = "Droop Config 1";
            // A no_droop flag at bit 6 above a six-bit droop_gain_lsb. Bit 7 is bare.
            reg[79].address = 0x4F;
            // 0x1C is 0001 1100: no_droop 0 and droop_gain_lsb 28.
            reg[79].defaultvalue = 0x1C;
            reg[79].bitname[7] = "7";
            reg[79].bitname[6] = "6: no_droop: 0=Normal Droop 1=No Droop in load line";
            reg[79].bitname[5] = "5: droop_gain_lsb 5";
            reg[79].bitname[4] = "4: droop_gain_lsb 4";
            reg[79].bitname[3] = "3: droop_gain_lsb 3";
            reg[79].bitname[2] = "2: droop_gain_lsb 2";
            reg[79].bitname[1] = "1: droop_gain_lsb 1";
            reg[79].bitname[0] = "0: droop_gain_lsb 0";
            reg[79].rw = true;

            //--------------------------------------------------------//
            //--------------Register 80: Droop Config 2----------------//
            //--------------------------------------------------------//
            reg[80].name = "Droop Config 2";
            // Two flags in bits 7 and 6, a three-bit droop_filter in bits 5 to 3, and a three-bit
            // droop_gain_msb in bits 2 to 0.
            reg[80].address = 0x50;
            // 0x52 is 0101 0010: low_power 0, no_filter 1, droop_filter 010 (2) and droop_gain_msb
            // 010 (2).
            reg[80].defaultvalue = 0x52;
            reg[80].bitname[7] = "7: droop_low_power: 0=Normal droop amp current 1=Cut droop amp current from 1.1mA to 0.55mA";
            reg[80].bitname[6] = "6: droop_no_filter: 0=Use droop filter 1=Bypass droop filter";
            reg[80].bitname[5] = "5: droop_filter 2";
            reg[80].bitname[4] = "4: droop_filter 1";
            reg[80].bitname[3] = "3: droop_filter 0";
            reg[80].bitname[2] = "2: droop_gain_msb 2";
            reg[80].bitname[1] = "1: droop_gain_msb 1";
            reg[80].bitname[0] = "0: droop_gain_msb 0";
            reg[80].rw = true;

            //--------------------------------------------------------//
            //--------------Register 81: IMON Config 1-----------------//
            //--------------------------------------------------------//
            reg[81].name = "IMON Config 1";
            // A three-bit more_imon_cap, a continuous-calibration flag at bit 4, and two two-bit
            // stage gains in bits 3 and 2 and bits 1 and 0.
            reg[81].address = 0x51;
            // 0x06 is 0000 0110: cap 0, calibration off, 3rd stage gain 01 (1) and 2nd stage gain
            // 10 (2).
            reg[81].defaultvalue = 0x06;
            reg[81].bitname[7] = "7: more_imon_cap 2";
            reg[81].bitname[6] = "6: more_imon_cap 1";
            reg[81].bitname[5] = "5: more_imon_cap 0";
            reg[81].bitname[4] = "4: imon_continuous_cal _en";
            reg[81].bitname[3] = "3: imon_3rd_stage_gain 1";
            reg[81].bitname[2] = "2: imon_3rd_stage_gain 0";
            reg[81].bitname[1] = "1: imon_2nd_stage_gain 1";
            reg[81].bitname[0] = "0: imon_2nd_stage_gain 0";
            reg[81].rw = true;

            //--------------------------------------------------------//
            //--------------Register 82: IMON Config 2-----------------//
            //--------------------------------------------------------//
            reg[82].name = "IMON Config 2";
            // Low eight bits of imon_gain_adj. The next slot adds two more bits, so the pair spans
            // ten bits, 0 to 1023.
            reg[82].address = 0x52;
            reg[82].defaultvalue = 0x00;
            reg[82].bitname[7] = "7: imon_gain_adj_lo 7";
            reg[82].bitname[6] = "6: imon_gain_adj_lo 6";
            reg[82].bitname[5] = "5: imon_gain_adj_lo 5";
            reg[82].bitname[4] = "4: imon_gain_adj_lo 4";
            reg[82].bitname[3] = "3: imon_gain_adj_lo 3";
            reg[82].bitname[2] = "2: imon_gain_adj_lo 2";
            reg[82].bitname[1] = "1: imon_gain_adj_lo 1";
            reg[82].bitname[0] = "0: imon_gain_adj_lo 0";
            reg[82].rw = true;

            //--------------------------------------------------------//
            //--------------Register 83: IMON Config 3-----------------//
            //--------------------------------------------------------//
            reg[83].name = "IMON Config 3";
            // Only bits 1 and 0 are used, as the high part of imon_gain_adj. Bits 7 to 2 are bare.
            reg[83].address = 0x53;
            reg[83].defaultvalue = 0x00;
            reg[83].bitname[7] = "7";
            reg[83].bitname[6] = "6";
            reg[83].bitname[5] = "5";
            reg[83].bitname[4] = "4";
            reg[83].bitname[3] = "3";
            reg[83].bitname[2] = "2";
            reg[83].bitname[1] = "1: imon_gain_adj_hi 1";
            reg[83].bitname[0] = "0: imon_gain_adj_hi 0";
            // Writable like its low half. Both default to zero, so the combined value starts at 0.
            reg[83].rw = true;

            //--------------------------------------------------------//
            //--------------Register 84: IMON Config 4-----------------//
            //--------------------------------------------------------//
            reg[84].name = "IMON Config 4";
            // A whole-byte PS0 IMON offset. The PS1 and PS23 offsets follow later, in slots 115
            // and 116.
            reg[84].address = 0x54;
            reg[84].defaultvalue = 0x00;
            reg[84].bitname[7] = "7: imon 0ffset PS0 7";
            reg[84].bitname[6] = "6: imon 0ffset PS0 6";
            reg[84].bitname[5] = "5: imon 0ffset PS0 5";
            reg[84].bitname[4] = "4: imon 0ffset PS0 4";
            reg[84].bitname[3] = "3: imon 0ffset PS0 3";
            reg[84].bitname[2] = "2: imon 0ffset PS0 2";
            reg[84].bitname[1] = "1: imon 0ffset PS0 1";
            reg[84].bitname[0] = "0: imon 0ffset PS0 0";
            reg[84].rw = true;

            //--------------------------------------------------------//
            //--------------Register 85: OC Config 1-------------------//
            //--------------------------------------------------------//
            reg[85].name = "OC Config 1";
            // A two-bit oc_filter_bw above a six-bit PS0 over-current threshold, 0 to 63.
            reg[85].address = 0x55;
            reg[85].defaultvalue = 0x00;
            reg[85].bitname[7] = "7: oc_filter_bw 1";
            reg[85].bitname[6] = "6: oc_filter_bw 0";
            reg[85].bitname[5] = "5: octh_ps0 5";
            reg[85].bitname[4] = "4: octh_ps0 4";
            reg[85].bitname[3] = "3: octh_ps0 3";
            reg[85].bitname[2] = "2: octh_ps0 2";
            reg[85].bitname[1] = "1: octh_ps0 1";
            reg[85].bitname[0] = "0: octh_ps0 0";
            // The three octh fields for PS0, PS1 and PS23 in slots 85 to 87 all share this six-bit
            // width.
            reg[85].rw = true;

            //--------------------------------------------------------//
            //--------------Register 86: OC Config 2-------------------//
            //--------------------------------------------------------//
            reg[86].name = "OC Config 2";
            // Bit 7 is bare, bit 6 is a filter-bypass flag, and bits 5 to 0 hold the PS1
            // threshold.
            reg[86].address = 0x56;
            reg[86].defaultvalue = 0x00;
            reg[86].bitname[7] = "7";
            reg[86].bitname[6] = "6: oc_no_filter: 0=Use filter after Itot opamp; 1=Bypass filter after Itot opamp";
            reg[86].bitname[5] = "5: octh_ps1 5";
            reg[86].bitname[4] = "4: octh_ps1 4";
            reg[86].bitname[3] = "3: octh_ps1 3";
            reg[86].bitname[2] = "2: octh_ps1 2";
            reg[86].bitname[1] = "1: octh_ps1 1";
            reg[86].bitname[0] = "0: octh_ps1 0";
            reg[86].rw = true;

            //--------------------------------------------------------//
            //--------------Register 87: OC Config 3-------------------//
            //--------------------------------------------------------//
            reg[87].name = "OC Config 3";
            // Only the six-bit PS23 threshold is used. Bits 7 and 6 are bare.
            reg[87].address = 0x57;
            reg[87].defaultvalue = 0x00;
            reg[87].bitname[7] = "7";
            reg[87].bitname[6] = "6";
            reg[87].bitname[5] = "5: octh_ps23 5";
            reg[87].bitname[4] = "4: octh_ps23 4";
            reg[87].bitname[3] = "3: octh_ps23 3";
            reg[87].bitname[2] = "2: octh_ps23 2";
            reg[87].bitname[1] = "1: octh_ps23 1";
            reg[87].bitname[0] = "0: octh_ps23 0";
            reg[87].rw = true;


            //--------------------------------------------------------//
            //--------------Register 88: Err Amp Int Config 1----------//
            //--------------------------------------------------------//
            reg[88].name = "Err Amp Int Config 1";
            // Two flags in bits 7 and 6, then two three-bit stop thresholds: PS1 in bits 5 to 3
            // and PS0 in bits 2 to 0.
            reg[88].address = 0x58;
            // For example, 0x1D is 0001 1101: both flags clear, PS1 threshold 011 (3) and PS0
            // threshold 101 (5).
            reg[88].defaultvalue = 0x00;
            reg[88].bitname[7] = "7: era_int_dac_step_375uV: 0=500uV; 1=375uV";
            reg[88].bitname[6] = "6: era_bw: 0=Err Amp BW = 50MHz 1=Err Amp BW = 100MHz";
            reg[88].bitname[5] = "5: era_int_stop_vth_ps1 2";
            reg[88].bitname[4] = "4: era_int_stop_vth_ps1 1";
            reg[88].bitname[3] = "3: era_int_stop_vth_ps1 0";
            reg[88].bitname[2] = "2: era_int_stop_vth_ps0 2";
            reg[88].bitname[1] = "1: era_int_stop_vth_ps0 1";
            reg[88].bitname[0] = "0: era_int_stop_vth_ps0 0";
            reg[88].rw = true;


            //--------------------------------------------------------//
            //--------------Register 89: Err Amp Int Config 2----------//
            //--------------------------------------------------------//
            reg[89].name = "Err Amp Int Config 2";
            // A two-bit era_int_range in bits 4 and 3 and the PS23 stop threshold in bits 2 to 0,
            // matching the two thresholds in slot 88.
            reg[89].address = 0x59;
            reg[89].defaultvalue = 0x00;
            reg[89].bitname[7] = "7";
            reg[89].bitname[6] = "6";
            reg[89].bitname[5] = "5";
            reg[89].bitname[4] = "4: era_int_range 1";
            reg[89].bitname[3] = "3: era_int_range 0";
            reg[89].bitname[2] = "2: era_int_stop_vth_ps23 2";
            reg[89].bitname[1] = "1: era_int_stop_vth_ps23 1";
            reg[89].bitname[0] = "0: era_int_stop_vth_ps23 0";
            reg[89].rw = true;

            //--------------------------------------------------------//
            //--------------Register 90: Err Amp Int Config 3----------//
            //--------------------------------------------------------//
            reg[90].name = "Err Amp Int Config 3";
            // Two three-bit dividers for PS0: decrement in bits 5 to 3 and increment in bits 2 to
            // 0. Each ranges 0 to 7.
            reg[90].address = 0x5A;
            reg[90].defaultvalue = 0x00;
            reg[90].bitname[7] = "7";
            reg[90].bitname[6] = "6";
            reg[90].bitname[5] = "5: era_int_counter_dec_div_ps0 2";
            reg[90].bitname[4] = "4: era_int_counter_dec_div_ps0 1";
            reg[90].bitname[3] = "3: era_int_counter_dec_div_ps0 0";
            reg[90].bitname[2] = "2: era_int_counter_inc_div_ps0 2";
            reg[90].bitname[1] = "1: era_int_counter_inc_div_ps0 1";
            reg[90].bitname[0] = "0: era_int_counter_inc_div_ps0 0";
            // Writable with a zero default, so both PS0 dividers start at 0.
            reg[90].rw = true;

            //--------------------------------------------------------//
            //--------------Register 91: Err Amp Int Config 4----------//
            //--------------------------------------------------------//
            reg[91].name = "Err Amp Int Config 4";
            // Same layout as slot 90, for PS1.
            reg[91].address = 0x5B;
            reg[91].defaultvalue = 0x00;
            reg[91].bitname[7] = "7";
            reg[91].bitname[6] = "6";
            reg[91].bitname[5] = "5: era_int_counter_dec_div_ps1 2";
            reg[91].bitname[4] = "4: era_int_counter_dec_div_ps1 1";
            reg[91].bitname[3] = "3: era_int_counter_dec_div_ps1 0";
            reg[91].bitname[2] = "2: era_int_counter_inc_div_ps1 2";
            reg[91].bitname[1] = "1: era_int_counter_inc_div_ps1 1";
            reg[91].bitname[0] = "0: era_int_counter_inc_div_ps1 0";
            reg[91].rw = true;

            //--------------------------------------------------------//
            //--------------Register 92: Err Amp Int Config 5----------//
            //--------------------------------------------------------//
            reg[92].name = "Err Amp Int Config 5";
            // Same layout again, for PS23. Slots 90 to 92 are identical apart from the power
            // state.
            reg[92].address = 0x5C;
            reg[92].defaultvalue = 0x00;
            reg[92].bitname[7] = "7";
            reg[92].bitname[6] = "6";
            reg[92].bitname[5] = "5: era_int_counter_dec_div_ps23 2";
            reg[92].bitname[4] = "4: era_int_counter_dec_div_ps23 1";
            reg[92].bitname[3] = "3: era_int_counter_dec_div_ps23 0";
            reg[92].bitname[2] = "2: era_int_counter_inc_div_ps23 2";
            reg[92].bitname[1] = "1: era_int_counter_inc_div_ps23 1";
            reg[92].bitname[0] = "0: era_int_counter_inc_div_ps23 0";
            reg[92].rw = true;

            //--------------------------------------------------------//
            //--------------Register 93: Err Amp Int Config 6----------//
            //--------------------------------------------------------//
            reg[93].name = "Err Amp Int Config 6";
            // A whole-byte single-phase step for PS1. PS23 follows in the next slot; PS0 has no
            // such slot in this range.
            reg[93].address = 0x5D;
            reg[93].defaultvalue = 0x00;
            reg[93].bitname[7] = "7: era_int_1ph_step_ps1 7";
            reg[93].bitname[6] = "6: era_int_1ph_step_ps1 6";
            reg[93].bitname[5] = "5: era_int_1ph_step_ps1 5";
            reg[93].bitname[4] = "4: era_int_1ph_step_ps1 4";
            reg[93].bitname[3] = "3: era_int_1ph_step_ps1 3";
            reg[93].bitname[2] = "2: era_int_1ph_step_ps1 2";
            reg[93].bitname[1] = "1: era_int_1ph_step_ps1 1";
            reg[93].bitname[0] = "0: era_int_1ph_step_ps1 0";
            reg[93].rw = true;

            //--------------------------------------------------------//
            //--------------Register 94: Err Amp Int Config 7----------//
            //--------------------------------------------------------//
            reg[94].name = "Err Amp Int Config 7";
            // Whole-byte companion to slot 93, for PS23.
            reg[94].address = 0x5E;
            reg[94].defaultvalue = 0x00;
            reg[94].bitname[7] = "7: era_int_1ph_step_ps23 7";
            reg[94].bitname[6] = "6: era_int_1ph_step_ps23 6";
            reg[94].bitname[5] = "5: era_int_1ph_step_ps23 5";
            reg[94].bitname[4] = "4: era_int_1ph_step_ps23 4";
            reg[94].bitname[3] = "3: era_int_1ph_step_ps23 3";
            reg[94].bitname[2] = "2: era_int_1ph_step_ps23 2";
            reg[94].bitname[1] = "1: era_int_1ph_step_ps23 1";
            reg[94].bitname[0] = "0: era_int_1ph_step_ps23 0";
            reg[94].rw = true;


            //--------------------------------------------------------//
            //--------------Register 95: RC Comp Config 1--------------//
            //--------------------------------------------------------//
            reg[95].name = "RC Comp Config 1";
            // Two four-bit selects: PS123 in the high nibble and PS0 in the low nibble. For
            // example, 0x3A gives PS123 3 and PS0 10.
            reg[95].address = 0x5F;
            reg[95].defaultvalue = 0x00;
            reg[95].bitname[7] = "7: rc_comp_r1_sel_ps123 3";
            reg[95].bitname[6] = "6: rc_comp_r1_sel_ps123 2";
            reg[95].bitname[5] = "5: rc_comp_r1_sel_ps123 1";
            reg[95].bitname[4] = "4: rc_comp_r1_sel_ps123 0";
            reg[95].bitname[3] = "3: rc_comp_r1_sel_ps0 3";
            reg[95].bitname[2] = "2: rc_comp_r1_sel_ps0 2";
            reg[95].bitname[1] = "1: rc_comp_r1_sel_ps0 1";
            reg[95].bitname[0] = "0: rc_comp_r1_sel_ps0 0";
            reg[95].rw = true;

            //--------------------------------------------------------//
            //--------------Register 96: RC Comp Config 2--------------//
            //--------------------------------------------------------//
            reg[96].name = "RC Comp Config 2";
            // A three-bit r3 select in bits 5 to 3 above a three-bit c1 select. Bits 7 and 6 are
            // bare.
            reg[96].address = 0x60;
            reg[96].defaultvalue = 0x00;
            reg[96].bitname[7] = "7";
            reg[96].bitname[6] = "6";
            reg[96].bitname[5] = "5: rc_comp_r3_sel 2";
            reg[96].bitname[4] = "4: rc_comp_r3_sel 1";
            reg[96].bitname[3] = "3: rc_comp_r3_sel 0";
            reg[96].bitname[2] = "2: rc_comp_c1_sel 2";
            reg[96].bitname[1] = "1: rc_comp_c1_sel 1";
            reg[96].bitname[0] = "0: rc_comp_c1_sel 0";
            reg[96].rw = true;

            //--------------------------------------------------------//
            //--------------Register 97: Phase Shed Timeout / RC Comp Config 3
            //--------------------------------------------------------//
            reg[97].name = "Phase Shed Timout / RC Comp Config 3";
            // A five-bit phase shed timeout in bits 7 to 3, labelled 4 down to 0, above a
            // three-bit c2 select in bits 2 to 0.
            reg[97].address = 0x61;
            reg[97].defaultvalue = 0x00;
            reg[97].bitname[7] = "7: phase shed_timeout 4";
            reg[97].bitname[6] = "6: phase shed_timeout 3";
            reg[97].bitname[5] = "5: phase shed_timeout 2";
            reg[97].bitname[4] = "4: phase shed_timeout 1";
            // This label writes the field name with an underscore, while the four above use a
            // space.
            reg[97].bitname[3] = "3: phase_shed_timeout 0";
            reg[97].bitname[2] = "2: rc_comp_c2_sel 2";
            reg[97].bitname[1] = "1: rc_comp_c2_sel 1";
            reg[97].bitname[0] = "0: rc_comp_c2_sel 0";
            reg[97].rw = true;

            //--------------------------------------------------------//
            //--------------Register 98: VFF Config 1------------------//
            //--------------------------------------------------------//
            reg[98].name = "VFF Config 1";
            // One averaging flag at bit 7 above a seven-bit vff_threshold, 0 to 127.
            reg[98].address = 0x62;
            reg[98].defaultvalue = 0x00;
            // Per this label, the flag chooses between 2 and 4 samples.
            reg[98].bitname[7] = "7: vff_average_no 0=2 samples 1=4 samples";
            reg[98].bitname[6] = "6: vff_threshold 6";
            reg[98].bitname[5] = "5: vff_threshold 5";
            reg[98].bitname[4] = "4: vff_threshold 4";
            reg[98].bitname[3] = "3: vff_threshold 3";
            reg[98].bitname[2] = "2: vff_threshold 2";
            reg[98].bitname[1] = "1: vff_threshold 1";
            reg[98].bitname[0] = "0: vff_threshold 0";
            reg[98].rw = true;


            //--------------------------------------------------------//
            //--------------Register 99: VFF Config 2------------------//
            //--------------------------------------------------------//
            reg[99].name = "VFF Config 2";
            // An enable flag at bit 7 gates the seven-bit override value in bits 6 to 0. For
            // example, 0x85 sets the enable with override 5.
            reg[99].address = 0x63;
            reg[99].defaultvalue = 0x00;
            reg[99].bitname[7] = "7: vff_override_en: 0=Use VFF ADC; 1=Use vff_override";
            reg[99].bitname[6] = "6: vff_override 6";
            reg[99].bitname[5] = "5: vff_override 5";
            reg[99].bitname[4] = "4: vff_override 4";
            reg[99].bitname[3] = "3: vff_override 3";
            reg[99].bitname[2] = "2: vff_override 2";
            reg[99].bitname[1] = "1: vff_override 1";
            reg[99].bitname[0] = "0: vff_override 0";
            reg[99].rw = true;


            //--------------------------------------------------------//
            //--------------Register 100: Tsense Config 1--------------//
            //--------------------------------------------------------//
            reg[100].name = "Tsense Config 1";
            // Slots 100 to 109 hold two five-slot groups, one cold and one hot, in the same order:
            // ADC low byte, ADC high bits, inv_m byte, C low byte, C high bits. The hot group sits
            // exactly five slots after the cold one.
            reg[100].address = 0x64;
            reg[100].defaultvalue = 0x00;
            reg[100].bitname[7] = "7: temp_adc_cold_lo 7";
            reg[100].bitname[6] = "6: temp_adc_cold_lo 6";
            reg[100].bitname[5] = "5: temp_adc_cold_lo 5";
            reg[100].bitname[4] = "4: temp_adc_cold_lo 4";
            reg[100].bitname[3] = "3: temp_adc_cold_lo 3";
            reg[100].bitname[2] = "2: temp_adc_cold_lo 2";
            reg[100].bitname[1] = "1: temp_adc_cold_lo 1";
            reg[100].bitname[0] = "0: temp_adc_cold_lo 0";
            // Writable, like every Tsense config slot.
            reg[100].rw = true;


            //--------------------------------------------------------//
            //--------------Register 101: Tsense Config 2--------------//
            //--------------------------------------------------------//
            reg[101].name = "Tsense Config 2";
            // Only bits 1 and 0 are used; they add two bits above slot 100, for a ten-bit cold ADC
            // value of 0 to 1023.
            reg[101].address = 0x65;
            reg[101].defaultvalue = 0x00;
            reg[101].bitname[7] = "7";
            reg[101].bitname[6] = "6";
            reg[101].bitname[5] = "5";
            reg[101].bitname[4] = "4";
            reg[101].bitname[3] = "3";
            reg[101].bitname[2] = "2";
            reg[101].bitname[1] = "1: temp_adc_cold_hi 1";
            reg[101].bitname[0] = "0: temp_adc_cold_hi 0";
            reg[101].rw = true;


            //--------------------------------------------------------//
            //--------------Register 102: Tsense Config 3--------------//
            //--------------------------------------------------------//
            reg[102].name = "Tsense Config 3";
            // A whole-byte cold inv_m value with no high part.
            reg[102].address = 0x66;
            reg[102].defaultvalue = 0x00;
            reg[102].bitname[7] = "7: temp_inv_m_cold 7";
            reg[102].bitname[6] = "6: temp_inv_m_cold 6";
            reg[102].bitname[5] = "5: temp_inv_m_cold 5";
            reg[102].bitname[4] = "4: temp_inv_m_cold 4";
            reg[102].bitname[3] = "3: temp_inv_m_cold 3";
            reg[102].bitname[2] = "2: temp_inv_m_cold 2";
            reg[102].bitname[1] = "1: temp_inv_m_cold 1";
            reg[102].bitname[0] = "0: temp_inv_m_cold 0";
            reg[102].rw = true;


            //--------------------------------------------------------//
            //--------------Register 103: Tsense Config 4--------------//
            //--------------------------------------------------------//
            reg[103].name = "Tsense Config 4";
            // Low eight bits of the cold C value. Slot 104 adds two more.
            reg[103].address = 0x67;
            reg[103].defaultvalue = 0x00;
            reg[103].bitname[7] = "7: temp_c_cold_lo 7";
            reg[103].bitname[6] = "6: temp_c_cold_lo 6";
            reg[103].bitname[5] = "5: temp_c_cold_lo 5";
            reg[103].bitname[4] = "4: temp_c_cold_lo 4";
            reg[103].bitname[3] = "3: temp_c_cold_lo 3";
            reg[103].bitname[2] = "2: temp_c_cold_lo 2";
            reg[103].bitname[1] = "1: temp_c_cold_lo 1";
            reg[103].bitname[0] = "0: temp_c_cold_lo 0";
            reg[103].rw = true;

            //--------------------------------------------------------//
            //--------------Register 104: Tsense Config 5--------------//
            //--------------------------------------------------------//
            reg[104].name = "Tsense Config 5";
            // Bits 1 and 0 complete the ten-bit cold C value. For example, hi 0x02 and lo 0x10
            // give 0x210, which is 528.
            reg[104].address = 0x68;
            reg[104].defaultvalue = 0x00;
            reg[104].bitname[7] = "7";
            reg[104].bitname[6] = "6";
            reg[104].bitname[5] = "5";
            reg[104].bitname[4] = "4";
            reg[104].bitname[3] = "3";
            reg[104].bitname[2] = "2";
            reg[104].bitname[1] = "1: temp_c_cold_hi 1";
            reg[104].bitname[0] = "0: temp_c_cold_hi 0";
            reg[104].rw = true;


            //--------------------------------------------------------//
            //--------------Register 105: Tsense Config 6--------------//
            //--------------------------------------------------------//
            reg[105].name = "Tsense Config 6";
            // Start of the hot group. It mirrors slot 100.
            reg[105].address = 0x69;
            reg[105].defaultvalue = 0x00;
            reg[105].bitname[7] = "7: temp_adc_hot_lo 7";
            reg[105].bitname[6] = "6: temp_adc_hot_lo 6";
            reg[105].bitname[5] = "5: temp_adc_hot_lo 5";
            reg[105].bitname[4] = "4: temp_adc_hot_lo 4";
            reg[105].bitname[3] = "3: temp_adc_hot_lo 3";
            reg[105].bitname[2] = "2: temp_adc_hot_lo 2";
            reg[105].bitname[1] = "1: temp_adc_hot_lo 1";
            reg[105].bitname[0] = "0: temp_adc_hot_lo 0";
            reg[105].rw = true;


            //--------------------------------------------------------//
            //--------------Register 106: Tsense Config 7--------------//
            //--------------------------------------------------------//
            reg[106].name = "Tsense Config 7";
            // Mirrors slot 101: two high bits of the ten-bit hot ADC value.
            reg[106].address = 0x6A;
            reg[106].defaultvalue = 0x00;
            reg[106].bitname[7] = "7";
            reg[106].bitname[6] = "6";
            reg[106].bitname[5] = "5";
            reg[106].bitname[4] = "4";
            reg[106].bitname[3] = "3";
            reg[106].bitname[2] = "2";
            reg[106].bitname[1] = "1: temp_adc_hot_hi 1";
            reg[106].bitname[0] = "0: temp_adc_hot_hi 0";
            reg[106].rw = true;


            //--------------------------------------------------------//
            //--------------Register 107: Tsense Config 8--------------//
            //--------------------------------------------------------//
            reg[107].name = "Tsense Config 8";
            // Mirrors slot 102: a whole-byte hot inv_m.
            reg[107].address = 0x6B;
            reg[107].defaultvalue = 0x00;
            reg[107].bitname[7] = "7: temp_inv_m_hot 7";
            reg[107].bitname[6] = "6: temp_inv_m_hot 6";
            reg[107].bitname[5] = "5: temp_inv_m_hot 5";
            reg[107].bitname[4] = "4: temp_inv_m_hot 4";
            reg[107].bitname[3] = "3: temp_inv_m_hot 3";
            reg[107].bitname[2] = "2: temp_inv_m_hot 2";
            reg[107].bitname[1] = "1: temp_inv_m_hot 1";
            reg[107].bitname[0] = "0: temp_inv_m_hot 0";
            reg[107].rw = true;


            //--------------------------------------------------------//
            //--------------Register 108: Tsense Config 9--------------//
            //--------------------------------------------------------//
            reg[108].name = "Tsense Config 9";
            // Mirrors slot 103: low byte of the hot C value.
            reg[108].address = 0x6C;
            reg[108].defaultvalue = 0x00;
            reg[108].bitname[7] = "7: temp_c_hot_lo 7";
            reg[108].bitname[6] = "6: temp_c_hot_lo 6";
            reg[108].bitname[5] = "5: temp_c_hot_lo 5";
            reg[108].bitname[4] = "4: temp_c_hot_lo 4";
            reg[108].bitname[3] = "3: temp_c_hot_lo 3";
            reg[108].bitname[2] = "2: temp_c_hot_lo 2";
            reg[108].bitname[1] = "1: temp_c_hot_lo 1";
            reg[108].bitname[0] = "0: temp_c_hot_lo 0";
            reg[108].rw = true;

            //--------------------------------------------------------//
            //--------------Register 109: Tsense Config 10-------------//
            //--------------------------------------------------------//
            reg[109].name = "Tsense Config 10";
            // Mirrors slot 104: two high bits of the hot C value, and the last Tsense config slot.
            reg[109].address = 0x6D;
            reg[109].defaultvalue = 0x00;
            reg[109].bitname[7] = "7";
            reg[109].bitname[6] = "6";
            reg[109].bitname[5] = "5";
            reg[109].bitname[4] = "4";
            reg[109].bitname[3] = "3";
            reg[109].bitname[2] = "2";
            reg[109].bitname[1] = "1: temp_c_hot_hi 1";
            reg[109].bitname[0] = "0: temp_c_hot_hi 0";
            reg[109].rw = true;

            //--------------------------------------------------------//
            //--------------Register 110: Phase double / Disable ZCD / ADC Config - -
            //--------------------------------------------------------//
            reg[110].name = "Phase Double / Disable ZCD / ADC Config";
            // Packs six fields. Single flags sit at bits 7 and 6, a two-bit average count at bits
            // 5 and 4, single flags at bits 3 and 2, and a two-bit adc_imon_time at bits 1 and 0.
            reg[110].address = 0x6E;
            reg[110].defaultvalue = 0x00;
            reg[110].bitname[7] = "7: phase_double_sel";
            // A bit with the same label, disable_zcd_cmp, also appears as bit 4 of Factory_config
            // at slot 120.
            reg[110].bitname[6] = "6: disable_zcd_cmp";
            reg[110].bitname[5] = "5: tsense_num_averages 1";
            reg[110].bitname[4] = "4: tsense_num_averages 0";
            reg[110].bitname[3] = "3: tsense_report_rate 0=5ms 1=2.5ms";
            reg[110].bitname[2] = "2: adc_vsp_vsn_avg 0=2 samples 1=no averaging";
            reg[110].bitname[1] = "1: adc_imon_time 1";
            reg[110].bitname[0] = "0: adc_imon_time 0";
            // Writable, like the config bytes before it.
            reg[110].rw = true;

            //--------------------------------------------------------//
            //--------------Register 111: DAC Fine Trim PS0------------//
            //--------------------------------------------------------//
            reg[111].name = "DAC Fine Trim PS0";
            // Slots 111 to 113 are whole-byte DAC fine trims, one each for PS0, PS1 and PS23.
            reg[111].address = 0x6F;
            reg[111].defaultvalue = 0x00;
            reg[111].bitname[7] = "7: dac_fine_trim_ps0 7";
            reg[111].bitname[6] = "6: dac_fine_trim_ps0 6";
            reg[111].bitname[5] = "5: dac_fine_trim_ps0 5";
            reg[111].bitname[4] = "4: dac_fine_trim_ps0 4";
            reg[111].bitname[3] = "3: dac_fine_trim_ps0 3";
            reg[111].bitname[2] = "2: dac_fine_trim_ps0 2";
            reg[111].bitname[1] = "1: dac_fine_trim_ps0 1";
            reg[111].bitname[0] = "0: dac_fine_trim_ps0 0";
            reg[111].rw = true;

            //--------------------------------------------------------//
            //--------------Register 112: DAC Fine Trim PS1------------//
            //--------------------------------------------------------//
            reg[112].name = "DAC Fine Trim PS1";
            // PS1 trim, same shape as slot 111.
            reg[112].address = 0x70;
            reg[112].defaultvalue = 0x00;
            reg[112].bitname[7] = "7: dac_fine_trim_ps1 7";
            reg[112].bitname[6] = "6: dac_fine_trim_ps1 6";
            reg[112].bitname[5] = "5: dac_fine_trim_ps1 5";
            reg[112].bitname[4] = "4: dac_fine_trim_ps1 4";
            reg[112].bitname[3] = "3: dac_fine_trim_ps1 3";
            reg[112].bitname[2] = "2: dac_fine_trim_ps1 2";
            reg[112].bitname[1] = "1: dac_fine_trim_ps1 1";
            reg[112].bitname[0] = "0: dac_fine_trim_ps1 0";
            reg[112].rw = true;


            //--------------------------------------------------------//
            //--------------Register 113: DAC Fine Trim PS23-----------//
            //--------------------------------------------------------//
            reg[113].name = "DAC Fine Trim PS23";
            // PS23 trim, the last of the three.
            reg[113].address = 0x71;
            reg[113].defaultvalue = 0x00;
            reg[113].bitname[7] = "7: dac_fine_trim_ps23 7";
            reg[113].bitname[6] = "6: dac_fine_trim_ps23 6";
            reg[113].bitname[5] = "5: dac_fine_trim_ps23 5";
            reg[113].bitname[4] = "4: dac_fine_trim_ps23 4";
            reg[113].bitname[3] = "3: dac_fine_trim_ps23 3";
            reg[113].bitname[2] = "2: dac_fine_trim_ps23 2";
            reg[113].bitname[1] = "1: dac_fine_trim_ps23 1";
            reg[113].bitname[0] = "0: dac_fine_trim_ps23 0";
            reg[113].rw = true;

            //--------------------------------------------------------//
            //--------------Register 114: Droop Temp EN / ZCD Offset Trim
            //--------------------------------------------------------//
            reg[114].name = "Droop Temp EN / ZCD Offset Trim";
            // Two flags in bits 7 and 6 above a six-bit zcd_offset_trim, 0 to 63. The
            // droop_temp_overwrite_en flag has a matching whole-byte value in slot 141.
            reg[114].address = 0x72;
            reg[114].defaultvalue = 0x00;
            reg[114].bitname[7] = "7: force_sr_indep";
            reg[114].bitname[6] = "6: droop_temp_overwrite_en";
            reg[114].bitname[5] = "5: zcd_offset_trim 5";
            reg[114].bitname[4] = "4: zcd_offset_trim 4";
            reg[114].bitname[3] = "3: zcd_offset_trim 3";
            reg[114].bitname[2] = "2: zcd_offset_trim 2";
            reg[114].bitname[1] = "1: zcd_offset_trim 1";
            reg[114].bitname[0] = "0: zcd_offset_trim 0";
            reg[114].rw = true;

            //--------------------------------------------------------//
            //--------------Register 115: Imon Offset PS1--------------//
            //--------------------------------------------------------//
            reg[115].name = "Imon Offset PS1";
            // A whole-byte PS1 IMON offset. With slot 84 for PS0 and slot 116 for PS23, this
            // completes the three offsets.
            reg[115].address = 0x73;
            reg[115].defaultvalue = 0x00;
            reg[115].bitname[7] = "7: imon_offset_ps1 7";
            reg[115].bitname[6] = "6: imon_offset_ps1 6";
            reg[115].bitname[5] = "5: imon_offset_ps1 5";
            reg[115].bitname[4] = "4: imon_offset_ps1 4";
            reg[115].bitname[3] = "3: imon_offset_ps1 3";
            reg[115].bitname[2] = "2: imon_offset_ps1 2";
            reg[115].bitname[1] = "1: imon_offset_ps1 1";
            reg[115].bitname[0] = "0: imon_offset_ps1 0";
            reg[115].rw = true;

            //--------------------------------------------------------//
            //--------------Register 116: Imon Offset PS23-------------//
            //--------------------------------------------------------//
            reg[116].name = "Imon Offset PS23";
            // The PS23 offset byte.
            reg[116].address = 0x74;
            reg[116].defaultvalue = 0x00;
            reg[116].bitname[7] = "7: imon_offset_ps23 7";
            reg[116].bitname[6] = "6: imon_offset_ps23 6";
            reg[116].bitname[5] = "5: imon_offset_ps23 5";
            reg[116].bitname[4] = "4: imon_offset_ps23 4";
            reg[116].bitname[3] = "3: imon_offset_ps23 3";
            reg[116].bitname[2] = "2: imon_offset_ps23 2";
            reg[116].bitname[1] = "1: imon_offset_ps23 1";
            reg[116].bitname[0] = "0: imon_offset_ps23 0";
            reg[116].rw = true;


            //--------------------------------------------------------//
            //--------------Register 117: Test1 Multiplexer select-----//
            //--------------------------------------------------------//
            reg[117].name = "Test1 Mux Select";
            // Slots 117 to 119 are three whole-byte test mux selects with zero defaults.
            reg[117].address = 0x75;
            reg[117].defaultvalue = 0x00;
            reg[117].bitname[7] = "7: test1_mux_sel 7";
            reg[117].bitname[6] = "6: test1_mux_sel 6";
            reg[117].bitname[5] = "5: test1_mux_sel 5";
            reg[117].bitname[4] = "4: test1_mux_sel 4";
            reg[117].bitname[3] = "3: test1_mux_sel 3";
            reg[117].bitname[2] = "2: test1_mux_sel 2";
            reg[117].bitname[1] = "1: test1_mux_sel 1";
            reg[117].bitname[0] = "0: test1_mux_sel 0";
            reg[117].rw = true;


            //--------------------------------------------------------//
            //--------------Register 118: Test2 Multiplexer select-----//
            //--------------------------------------------------------//
            reg[118].name = "Test2 Mux Select";
            // Second mux select, same shape as slot 117.
            reg[118].address = 0x76;
            reg[118].defaultvalue = 0x00;
            reg[118].bitname[7] = "7: test2_mux_sel 7";
            reg[118].bitname[6] = "6: test2_mux_sel 6";
            reg[118].bitname[5] = "5: test2_mux_sel 5";
            reg[118].bitname[4] = "4: test2_mux_sel 4";
            reg[118].bitname[3] = "3: test2_mux_sel 3";
            reg[118].bitname[2] = "2: test2_mux_sel 2";
            reg[118].bitname[1] = "1: test2_mux_sel 1";
            reg[118].bitname[0] = "0: test2_mux_sel 0";
            reg[118].rw = true;


            //--------------------------------------------------------//
            //--------------Register 119: Test3 Multiplexer select-----//
            //--------------------------------------------------------//
            reg[119].name = "Test3 Mux Select";
            // This is the last slot of the user map, index USER_REG_MAP_SIZE - 1.
            reg[119].address = 0x77;
            reg[119].defaultvalue = 0x00;
            reg[119].bitname[7] = "7: test3_mux_sel 7";
            reg[119].bitname[6] = "6: test3_mux_sel 6";
            reg[119].bitname[5] = "5: test3_mux_sel 5";
            reg[119].bitname[4] = "4: test3_mux_sel 4";
            reg[119].bitname[3] = "3: test3_mux_sel 3";
            reg[119].bitname[2] = "2: test3_mux_sel 2";
            reg[119].bitname[1] = "1: test3_mux_sel 1";
            reg[119].bitname[0] = "0: test3_mux_sel 0";
            // Ends the user map. Slot 120 onward fills the extra 100 slots.
            reg[119].rw = true;



            //--------------------------------------------------------//
            //--------------Register 120: Factory_Config set - -
            //--------------------------------------------------------//
            reg[USER_REG_MAP_SIZE].name = "Factory_config";
            // Both index and address come from the constant, giving 120 (0x78). That continues the
            // address sequence between 0x77 and the 0x79 of the next slot.
            reg[USER_REG_MAP_SIZE].address = USER_REG_MAP_SIZE;
            reg[USER_REG_MAP_SIZE].defaultvalue = 0x00;
            reg[USER_REG_MAP_SIZE].bitname[7] = "7";
            // This label keeps a trailing space after its name.
            reg[USER_REG_MAP_SIZE].bitname[6] = "6: imon_sel_trim ";
            reg[USER_REG_MAP_SIZE].bitname[5] = "5: era_int_use_10b";
            reg[USER_REG_MAP_SIZE].bitname[4] = "4: disable_zcd_cmp";
            reg[USER_REG_MAP_SIZE].bitname[3] = "3: disable_era_int";
            reg[USER_REG_MAP_SIZE].bitname[2] = "2: disable_era_int_stop_cmp";
            reg[USER_REG_MAP_SIZE].bitname[1] = "1: set_vco_standalone";
            // The lowest bit carries factory_nvm_configured. Slot 50 uses bit 7 for its user-side
            // counterpart.
            reg[USER_REG_MAP_SIZE].bitname[0] = "0: factory_nvm_configured";
            reg[USER_REG_MAP_SIZE].rw = true;




            //--------------------------------------------------------//
            //--------------Register 121: BG Trim----------------------//
            //--------------------------------------------------------//
            reg[121].name = "bg_trim";
            // bg_trim is a five-bit field in bits 4 to 0, range 0 to 31.
            reg[121].address = 0x79;
            // 0x10 sets only bit 4, the field's top bit, so the field reads 16.
            reg[121].defaultvalue = 0x10;
            reg[121].bitname[7] = "7";
            reg[121].bitname[6] = "6";
            reg[121].bitname[5] = "5";
            reg[121].bitname[4] = "4: bg_trim 4";
            reg[121].bitname[3] = "3: bg_trim 3";
            reg[121].bitname[2] = "2: bg_trim 2";
            reg[121].bitname[1] = "1: bg_trim 1";
            reg[121].bitname[0] = "0: bg_trim 0";
            reg[121].rw = true;


            //--------------------------------------------------------//
            //--------------Register 122: VBG OSC Trim----------------//
            //--------------------------------------------------------//
            reg[122].name = "vbg_osc_trim";
            // The same five-bit layout as bg_trim, but with a zero default.
            reg[122].address = 0x7A;
            reg[122].defaultvalue = 0x00;
            reg[122].bitname[7] = "7";
            reg[122].bitname[6] = "6";
            reg[122].bitname[5] = "5";
            reg[122].bitname[4] = "4: vbg_osc_trim 4";
            reg[122].bitname[3] = "3: vbg_osc_trim 3";
            reg[122].bitname[2] = "2: vbg_osc_trim 2";
            reg[122].bitname[1] = "1: vbg_osc_trim 1";
            reg[122].bitname[0] = "0: vbg_osc_trim 0";
            reg[122].rw = true;

            //--------------------------------------------------------//
            //--------------Register 123: OSC_LOOP_FV_IREF trim--------//
            //--------------------------------------------------------//
            reg[123].name = "osc_loop_fv_iref_trim";
            // A six-bit trim in bits 5 to 0, range 0 to 63.
            reg[123].address = 0x7B;
            reg[123].defaultvalue = 0x00;
            reg[123].bitname[7] = "7";
            reg[123].bitname[6] = "6";
            reg[123].bitname[5] = "5: osc_loop_fv_iref_trim 5";
            reg[123].bitname[4] = "4: osc_loop_fv_iref_trim 4";
            reg[123].bitname[3] = "3: osc_loop_fv_iref_trim 3";
            reg[123].bitname[2] = "2: osc_loop_fv_iref_trim 2";
            reg[123].bitname[1] = "1: osc_loop_fv_iref_trim 1";
            reg[123].bitname[0] = "0: osc_loop_fv_iref_trim 0";
            reg[123].rw = true;

            //--------------------------------------------------------//
            //--------------Register 124: osc_vco_standalone_trim------//
            //--------------------------------------------------------//
            reg[124].name = "osc_vco_standalone_trim";
            // Same six-bit layout as slot 123.
            reg[124].address = 0x7C;
            reg[124].defaultvalue = 0x00;
            reg[124].bitname[7] = "7";
            reg[124].bitname[6] = "6";
            reg[124].bitname[5] = "5: osc_vco_standalone_trim 5";
            reg[124].bitname[4] = "4: osc_vco_standalone_trim 4";
            reg[124].bitname[3] = "3: osc_vco_standalone_trim 3";
            reg[124].bitname[2] = "2: osc_vco_standalone_trim 2";
            reg[124].bitname[1] = "1: osc_vco_standalone_trim 1";
            reg[124].bitname[0] = "0: osc_vco_standalone_trim 0";
            reg[124].rw = true;

            //--------------------------------------------------------//
            //--------------Register 125: vdac_trim--------------------//
            //--------------------------------------------------------//
            reg[125].name = "vdac_trim";
            // A whole-byte trim. Slot 126 has the same layout for the ADC side.
            reg[125].address = 0x7D;
            reg[125].defaultvalue = 0x00;
            reg[125].bitname[7] = "7: vdac_trim 7";
            reg[125].bitname[6] = "6: vdac_trim 6";
            reg[125].bitname[5] = "5: vdac_trim 5";
            reg[125].bitname[4] = "4: vdac_trim 4";
            reg[125].bitname[3] = "3: vdac_trim 3";
            reg[125].bitname[2] = "2: vdac_trim 2";
            reg[125].bitname[1] = "1: vdac_trim 1";
            reg[125].bitname[0] = "0: vdac_trim 0";
            reg[125].rw = true;

            //--------------------------------------------------------//
            //--------------Register 126: vadc_trim--------------------//
            //--------------------------------------------------------//
            reg[126].name = "vadc_trim";
            // The two labels for bits 2 and 1 leave out the space after the colon; the others
            // include it.
            reg[126].address = 0x7E;
            reg[126].defaultvalue = 0x00;
            reg[126].bitname[7] = "7: vadc_trim 7";
            reg[126].bitname[6] = "6: vadc_trim 6";
            reg[126].bitname[5] = "5: vadc_trim 5";
            reg[126].bitname[4] = "4: vadc_trim 4";
            reg[126].bitname[3] = "3: vadc_trim 3";
            reg[126].bitname[2] = "2:vadc_trim 2";
            reg[126].bitname[1] = "1:vadc_trim 1";
            reg[126].bitname[0] = "0: vadc_trim 0";
            reg[126].rw = true;


            //--------------------------------------------------------//
            //--------------Register 127: Tsense ISRC Trim-------------//
            //--------------------------------------------------------//
            reg[127].name = "tsense_isrc_trim";
            // Two four-bit trims: cold in the high nibble and hot in the low nibble. For example,
            // 0x5A gives cold 5 and hot 10.
            reg[127].address = 0x7F;
            reg[127].defaultvalue = 0x00;
            reg[127].bitname[7] = "7: tsense_isrc_trim_cold 3";
            reg[127].bitname[6] = "6: tsense_isrc_trim_cold 2";
            reg[127].bitname[5] = "5: tsense_isrc_trim_cold 1";
            reg[127].bitname[4] = "4: tsense_isrc_trim_cold 0";
            reg[127].bitname[3] = "3: tsense_isrc_trim_hot 3";
            reg[127].bitname[2] = "2: tsense_isrc_trim_hot 2";
            reg[127].bitname[1] = "1: tsense_isrc_trim_hot 1";
            reg[127].bitname[0] = "0: tsense_isrc_trim_hot 0";
            reg[127].rw = true;

            //--------------------------------------------------------//
            //--------------Register 128: Flash ADC Vref Trim----------//
            //--------------------------------------------------------//
            reg[128].name = "flash_adc_vref_trim";
            // A whole-byte trim.
            reg[128].address = 0x80;
            // 0x80 sets only bit 7, so the trim starts at 128.
            reg[128].defaultvalue = 0x80;
            reg[128].bitname[7] = "7: flash_adc_vref_trim 7";
            reg[128].bitname[6] = "6: flash_adc_vref_trim 6";
            reg[128].bitname[5] = "5: flash_adc_vref_trim 5";
            reg[128].bitname[4] = "4: flash_adc_vref_trim 4";
            reg[128].bitname[3] = "3: flash_adc_vref_trim 3";
            reg[128].bitname[2] = "2: flash_adc_vref_trim 2";
            reg[128].bitname[1] = "1: flash_adc_vref_trim 1";
            reg[128].bitname[0] = "0: flash_adc_vref_trim 0";
            reg[128].rw = true;

            //--------------------------------------------------------//
            //--------------Register 129: 1.556V Buffer Trim-----------//
            //--------------------------------------------------------//
            reg[129].name = "v1p556_buf_trim";
            // Whole-byte buffer trim. Slot 130 has the same layout.
            reg[129].address = 0x81;
            reg[129].defaultvalue = 0x00;
            reg[129].bitname[7] = "7: v1p556_buf_trim 7";
            reg[129].bitname[6] = "6: v1p556_buf_trim 6";
            reg[129].bitname[5] = "5: v1p556_buf_trim 5";
            reg[129].bitname[4] = "4: v1p556_buf_trim 4";
            reg[129].bitname[3] = "3: v1p556_buf_trim 3";
            reg[129].bitname[2] = "2: v1p556_buf_trim 2";
            reg[129].bitname[1] = "1: v1p556_buf_trim 1";
            reg[129].bitname[0] = "0: v1p556_buf_trim 0";
            reg[129].rw = true;

            //--------------------------------------------------------//
            //--------------Register 130: 1.3V Buffer trim-------------//
            //--------------------------------------------------------//
            reg[130].name = "v1p3_buf_trim";
            // Whole-byte buffer trim.
            reg[130].address = 0x82;
            reg[130].defaultvalue = 0x00;
            reg[130].bitname[7] = "7: v1p3_buf_trim 7";
            reg[130].bitname[6] = "6: v1p3_buf_trim 6";
            reg[130].bitname[5] = "5: v1p3_buf_trim 5";
            reg[130].bitname[4] = "4: v1p3_buf_trim 4";
            reg[130].bitname[3] = "3: v1p3_buf_trim 3";
            reg[130].bitname[2] = "2: v1p3_buf_trim 2";
            reg[130].bitname[1] = "1: v1p3_buf_trim 1";
            reg[130].bitname[0] = "0: v1p3_buf_trim 0";
            reg[130].rw = true;


            //--------------------------------------------------------//
            //--------------Register 131: Ramp Vos Buffer Trim---------//
            //--------------------------------------------------------//
            reg[131].name = "ramp_vos_buf_trim";
            // Whole-byte ramp Vos buffer trim.
            reg[131].address = 0x83;
            reg[131].defaultvalue = 0x00;
            reg[131].bitname[7] = "7: ramp_vos_buf_trim 7";
            reg[131].bitname[6] = "6: ramp_vos_buf_trim 6";
            reg[131].bitname[5] = "5: ramp_vos_buf_trim 5";
            reg[131].bitname[4] = "4: ramp_vos_buf_trim 4";
            reg[131].bitname[3] = "3: ramp_vos_buf_trim 3";
            reg[131].bitname[2] = "2: ramp_vos_buf_trim 2";
            reg[131].bitname[1] = "1: ramp_vos_buf_trim 1";
            reg[131].bitname[0] = "0: ramp_vos_buf_trim 0";
            reg[131].rw = true;

            //--------------------------------------------------------//
            //--------------Register 132: Ramp Iztc Trim---------------//
            //--------------------------------------------------------//
            reg[132].name = "ramp_iztc_trim";
            // A five-bit trim in bits 4 to 0.
            reg[132].address = 0x84;
            // 0x10 gives the field 16, the same value bg_trim starts with.
            reg[132].defaultvalue = 0x10;
            reg[132].bitname[7] = "7";
            reg[132].bitname[6] = "6";
            reg[132].bitname[5] = "5";
            reg[132].bitname[4] = "4: ramp_iztc_trim 4";
            reg[132].bitname[3] = "3: ramp_iztc_trim 3";
            reg[132].bitname[2] = "2: ramp_iztc_trim 2";
            reg[132].bitname[1] = "1: ramp_iztc_trim 1";
            reg[132].bitname[0] = "0: ramp_iztc_trim 0";
            reg[132].rw = true;

            //--------------------------------------------------------//
            //--------------Register 133: droop_opamp1_offset_trim_lo--//
            //--------------------------------------------------------//
            reg[133].name = "droop_opamp1_offset_trim_lo";
            // Low eight bits of the opamp1 offset trim. Slot 134 adds a ninth bit at bit 0.
            reg[133].address = 0x85;
            reg[133].defaultvalue = 0x00;
            reg[133].bitname[7] = "7: droop_opamp1_offset_trim_lo 7";
            reg[133].bitname[6] = "6: droop_opamp1_offset_trim_lo 6";
            reg[133].bitname[5] = "5: droop_opamp1_offset_trim_lo 5";
            reg[133].bitname[4] = "4: droop_opamp1_offset_trim_lo 4";
            reg[133].bitname[3] = "3: droop_opamp1_offset_trim_lo 3";
            reg[133].bitname[2] = "2: droop_opamp1_offset_trim_lo 2";
            reg[133].bitname[1] = "1: droop_opamp1_offset_trim_lo 1";
            reg[133].bitname[0] = "0: droop_opamp1_offset_trim_lo 0";
            reg[133].rw = true;


            //--------------------------------------------------------//
            //--------------Register 134: droop_opamp1_offset_trim_hi-//
            //--------------------------------------------------------//
            reg[134].name = "droop_opamp1_offset_trim_hi";
            // Only bit 0 is used. Together with slot 133 it makes a nine-bit trim; for example, hi
            // 1 and lo 0x20 give 0x120, which is 288.
            reg[134].address = 0x86;
            reg[134].defaultvalue = 0x00;
            reg[134].bitname[7] = "7";
            reg[134].bitname[6] = "6";
            reg[134].bitname[5] = "5";
            reg[134].bitname[4] = "4";
            reg[134].bitname[3] = "3";
            reg[134].bitname[2] = "2";
            reg[134].bitname[1] = "1";
            // Unlike every other named label in the table, this one has no leading "0:" prefix, so
            // a display that parses the bit number from the string finds none here.
            reg[134].bitname[0] = "droop_opamp1_offset_trim_hi";
            reg[134].rw = true;

            //--------------------------------------------------------//
            //--------------Register 135: droop_opamp2_offset_trim-----//
            //--------------------------------------------------------//
            reg[135].name = "droop_opamp2_offset_trim";
            // A whole-byte opamp2 trim with no high part.
            reg[135].address = 0x87;
            reg[135].defaultvalue = 0x00;
            reg[135].bitname[7] = "7: droop_opamp2_offset_trim 7";
            reg[135].bitname[6] = "6: droop_opamp2_offset_trim 6";
            reg[135].bitname[5] = "5: droop_opamp2_offset_trim 5";
            reg[135].bitname[4] = "4: droop_opamp2_offset_trim 4";
            reg[135].bitname[3] = "3: droop_opamp2_offset_trim 3";
            reg[135].bitname[2] = "2: droop_opamp2_offset_trim 2";
            reg[135].bitname[1] = "1: droop_opamp2_offset_trim 1";
            reg[135].bitname[0] = "0: droop_opamp2_offset_trim 0";
            reg[135].rw = true;


            //--------------------------------------------------------//
            //--------------Register 136: Factory ID byte 1------------//
            //--------------------------------------------------------//
            reg[136].name = "factory_id1";
            // Slots 136 to 138 are three factory ID bytes with no named bits. They are set
            // writable, unlike the hardware ID bytes in slots 46 to 49.
            reg[136].address = 0x88;
            reg[136].defaultvalue = 0x00;
            reg[136].bitname[7] = "7";
            reg[136].bitname[6] = "6";
            reg[136].bitname[5] = "5";
            reg[136].bitname[4] = "4";
            reg[136].bitname[3] = "3";
            reg[136].bitname[2] = "2";
            reg[136].bitname[1] = "1";
            reg[136].bitname[0] = "0";
            // Writable, as are slots 137 and 138.
            reg[136].rw = true;

            //--------------------------------------------------------//
            //--------------Register 137: Factory ID byte 2------------//
            //--------------------------------------------------------//
            reg[137].name = "factory_id2";
            // Second factory ID byte.
            reg[137].address = 0x89;
            reg[137].defaultvalue = 0x00;
            reg[137].bitname[7] = "7";
            reg[137].bitname[6] = "6";
            reg[137].bitname[5] = "5";
            reg[137].bitname[4] = "4";
            reg[137].bitname[3] = "3";
            reg[137].bitname[2] = "2";
            reg[137].bitname[1] = "1";
            reg[137].bitname[0] = "0";
            reg[137].rw = true;



            //--------------------------------------------------------//
            //--------------Register 138: factory_id3-------------------//
            //--------------------------------------------------------//
            reg[138].name = "factory_id3";
            // Third factory ID byte, at 0x8A.
            reg[138].address = 0x8A;
            reg[138].defaultvalue = 0x00;
            reg[138].bitname[7] = "7";
            reg[138].bitname[6] = "6";
            reg[138].bitname[5] = "5";
            reg[138].bitname[4] = "4";
            reg[138].bitname[3] = "3";
            reg[138].bitname[2] = "2";
            reg[138].bitname[1] = "1";
            reg[138].bitname[0] = "0";
            reg[138].rw = true;

            //--------------------------------------------------------//
            //--------------Register 139: Address Offset Trim 1--------//
            //--------------------------------------------------------//
            reg[139].name = "addr_offset_trim";
            // A two-bit v2p0 trim in bits 7 and 6 above a six-bit 20uA trim.
            reg[139].address = 0x8B;
            reg[139].defaultvalue = 0x00;
            reg[139].bitname[7] = "7: addr_offset_v2p0_trim 1";
            reg[139].bitname[6] = "6: addr_offset_v2p0_trim 0";
            reg[139].bitname[5] = "5: addr_offset_20uA_trim 5";
            reg[139].bitname[4] = "4: addr_offset_20uA_trim 4";
            reg[139].bitname[3] = "3: addr_offset_20uA_trim 3";
            reg[139].bitname[2] = "2: addr_offset_20uA_trim 2";
            reg[139].bitname[1] = "1: addr_offset_20uA_trim 1";
            reg[139].bitname[0] = "0: addr_offset_20uA_trim 0";
            reg[139].rw = true;


            //--------------------------------------------------------//
            //--------------Register 140: droop_temp_config1-----------//
            //--------------------------------------------------------//
            reg[140].name = "droop_temp_config1";
            // A fit-disable flag at bit 5 above a five-bit process trim. Bits 7 and 6 are bare.
            reg[140].address = 0x8C;
            reg[140].defaultvalue = 0x00;
            reg[140].bitname[7] = "7";
            reg[140].bitname[6] = "6";
            reg[140].bitname[5] = "5: droop_temp_process_fit_disable";
            reg[140].bitname[4] = "4: droop_temp_process_trim 4";
            reg[140].bitname[3] = "3: droop_temp_process_trim 3";
            reg[140].bitname[2] = "2: droop_temp_process_trim 2";
            reg[140].bitname[1] = "1: droop_temp_process_trim 1";
            reg[140].bitname[0] = "0: droop_temp_process_trim 0";
            reg[140].rw = true;


            //--------------------------------------------------------//
            //--------------Register 141: droop_temp_config2-----------//
            //--------------------------------------------------------//
            reg[141].name = "droop_temp_config2";
            // A whole-byte overwrite value. The flag that enables it is bit 6 of slot 114.
            reg[141].address = 0x8D;
            // 0x19 is 25.
            reg[141].defaultvalue = 0x19;
            reg[141].bitname[7] = "7: droop_temp_overwrite 7";
            reg[141].bitname[6] = "6: droop_temp_overwrite 6";
            reg[141].bitname[5] = "5: droop_temp_overwrite 5";
            reg[141].bitname[4] = "4: droop_temp_overwrite 4";
            reg[141].bitname[3] = "3: droop_temp_overwrite 3";
            reg[141].bitname[2] = "2: droop_temp_overwrite 2";
            reg[141].bitname[1] = "1: droop_temp_overwrite 1";
            reg[141].bitname[0] = "0: droop_temp_overwrite 0";
            reg[141].rw = true;

            //--------------------------------------------------------//
            //--------------Register 142: droop_temp_config3-----------//
            //--------------------------------------------------------//
            reg[142].name = "droop_temp_config3";
            // Whole-byte null-temperature value.
            reg[142].address = 0x8E;
            // 0x34 is 52.
            reg[142].defaultvalue = 0x34;
            reg[142].bitname[7] = "7: droop_temp_null_temp 7";
            reg[142].bitname[6] = "6: droop_temp_null_temp 6";
            reg[142].bitname[5] = "5: droop_temp_null_temp 5";
            reg[142].bitname[4] = "4: droop_temp_null_temp 4";
            reg[142].bitname[3] = "3: droop_temp_null_temp 3";
            reg[142].bitname[2] = "2: droop_temp_null_temp 2";
            reg[142].bitname[1] = "1: droop_temp_null_temp 1";
            reg[142].bitname[0] = "0: droop_temp_null_temp 0";
            reg[142].rw = true;


            //--------------------------------------------------------//
            //--------------Register 143: droop_temp_config4-----------//
            //--------------------------------------------------------//
            reg[143].name = "droop_temp_config4";
            // Whole-byte curvature value.
            reg[143].address = 0x8F;
            // 0xA5 is 165, the largest default among slots 140 to 143.
            reg[143].defaultvalue = 0xA5;
            reg[143].bitname[7] = "7: droop_temp_curv 7";
            reg[143].bitname[6] = "6: droop_temp_curv 6";
            reg[143].bitname[5] = "5: droop_temp_curv 5";
            reg[143].bitname[4] = "4: droop_temp_curv 4";
            reg[143].bitname[3] = "3: droop_temp_curv 3";
            reg[143].bitname[2] = "2: droop_temp_curv 2";
            reg[143].bitname[1] = "1: droop_temp_curv 1";
            reg[143].bitname[0] = "0: droop_temp_curv 0";
            reg[143].rw = true;

            //--------------------------------------------------------//
            //--------------Register 144: imon_opamp1_trim-------------//
            //--------------------------------------------------------//
            reg[144].name = "imon_opamp1_trim";
            // A whole-byte opamp1 trim. The opamp2 and opamp3 trims at slots 146 and 147 are seven
            // bits wide instead.
            reg[144].address = 0x90;
            reg[144].defaultvalue = 0x00;
            reg[144].bitname[7] = "7: imon_opamp1_trim 7";
            reg[144].bitname[6] = "6: imon_opamp1_trim 6";
            reg[144].bitname[5] = "5: imon_opamp1_trim 5";
            reg[144].bitname[4] = "4: imon_opamp1_trim 4";
            reg[144].bitname[3] = "3: imon_opamp1_trim 3";
            reg[144].bitname[2] = "2: imon_opamp1_trim 2";
            reg[144].bitname[1] = "1: imon_opamp1_trim 1";
            reg[144].bitname[0] = "0: imon_opamp1_trim 0";
            reg[144].rw = true;

            //--------------------------------------------------------//
            //--------------Register 145: reserved---------------------//
            //--------------------------------------------------------//
            reg[145].name = "reserved";
            // A reserved byte, and the first slot since the user map ended with rw left false.
            reg[145].address = 0x91;
            reg[145].defaultvalue = 0x00;
            reg[145].bitname[7] = "7";
            reg[145].bitname[6] = "6";
            reg[145].bitname[5] = "5";
            reg[145].bitname[4] = "4";
            reg[145].bitname[3] = "3";
            reg[145].bitname[2] = "2";
            reg[145].bitname[1] = "1";
            reg[145].bitname[0] = "0";
            // Read-only; slots 156 and 157 are marked the same way.
            reg[145].rw = false;


            //--------------------------------------------------------//
            //--------------Register 146: imon_opamp2_trim-------------//
            //--------------------------------------------------------//
            reg[146].name = "imon_opamp2_trim";
            // A seven-bit trim in bits 6 to 0. Bit 7 is bare.
            reg[146].address = 0x92;
            reg[146].defaultvalue = 0x00;
            reg[146].bitname[7] = "7";
            reg[146].bitname[6] = "6: imon_opamp2_trim 6";
            reg[146].bitname[5] = "5: imon_opamp2_trim 5";
            reg[146].bitname[4] = "4: imon_opamp2_trim 4";
            reg[146].bitname[3] = "3: imon_opamp2_trim 3";
            reg[146].bitname[2] = "2: imon_opamp2_trim 2";
            reg[146].bitname[1] = "1: imon_opamp2_trim 1";
            reg[146].bitname[0] = "0: imon_opamp2_trim 0";
            reg[146].rw = true;

            //--------------------------------------------------------//
            //--------------Register 147: imon_opamp3_trim-------------//
            //--------------------------------------------------------//
            reg[147].name = "imon_opamp3_trim";
            // Same seven-bit layout as slot 146.
            reg[147].address = 0x93;
            reg[147].defaultvalue = 0x00;
            reg[147].bitname[7] = "7";
            reg[147].bitname[6] = "6: imon_opamp3_trim 6";
            reg[147].bitname[5] = "5: imon_opamp3_trim 5";
            reg[147].bitname[4] = "4: imon_opamp3_trim 4";
            reg[147].bitname[3] = "3: imon_opamp3_trim 3";
            reg[147].bitname[2] = "2: imon_opamp3_trim 2";
            reg[147].bitname[1] = "1: imon_opamp3_trim 1";
            reg[147].bitname[0] = "0: imon_opamp3_trim 0";
            reg[147].rw = true;

            //--------------------------------------------------------//
            //--------------Register 148: era_int_gm_offset_trim-------//
            //--------------------------------------------------------//
            reg[148].name = "era_int_gm_offset_trim";
            // A seven-bit offset trim.
            reg[148].address = 0x94;
            reg[148].defaultvalue = 0x00;
            reg[148].bitname[7] = "7";
            reg[148].bitname[6] = "6: era_int_gm_offset_trim 6";
            reg[148].bitname[5] = "5: era_int_gm_offset_trim 5";
            reg[148].bitname[4] = "4: era_int_gm_offset_trim 4";
            reg[148].bitname[3] = "3: era_int_gm_offset_trim 3";
            reg[148].bitname[2] = "2: era_int_gm_offset_trim 2";
            reg[148].bitname[1] = "1: era_int_gm_offset_trim 1";
            reg[148].bitname[0] = "0: era_int_gm_offset_trim 0";
            reg[148].rw = true;

            //--------------------------------------------------------//
            //--------------Register 149: era_int_gm_res_trim----------//
            //--------------------------------------------------------//
            reg[149].name = "era_int_gm_res_trim";
            // A three-bit gm_res_trim in bits 6 to 4 above a four-bit 1mV offset trim.
            reg[149].address = 0x95;
            // 0x37 is 0011 0111: res trim 011 (3) and offset trim 0111 (7).
            reg[149].defaultvalue = 0x37;
            reg[149].bitname[7] = "7";
            reg[149].bitname[6] = "6: era_int_gm_res_trim 2";
            reg[149].bitname[5] = "5: era_int_gm_res_trim 1";
            reg[149].bitname[4] = "4: era_int_gm_res_trim 0";
            reg[149].bitname[3] = "3: era_int_1mV_offset_trim 3";
            reg[149].bitname[2] = "2: era_int_1mV_offset_trim 2";
            reg[149].bitname[1] = "1: era_int_1mV_offset_trim 1";
            reg[149].bitname[0] = "0: era_int_1mV_offset_trim 0";
            reg[149].rw = true;

            //--------------------------------------------------------//
            //--------------Register 150: rsa_sum_amp_trim_lo----------//
            //--------------------------------------------------------//
            reg[150].name = "rsa_sum_amp_trim_lo";
            // Low eight bits of the rsa_sum_amp trim. Slot 151 adds the ninth bit.
            reg[150].address = 0x96;
            reg[150].defaultvalue = 0x00;
            reg[150].bitname[7] = "7: rsa_sum_amp_trim_lo 7";
            reg[150].bitname[6] = "6: rsa_sum_amp_trim_lo 6";
            reg[150].bitname[5] = "5: rsa_sum_amp_trim_lo 5";
            reg[150].bitname[4] = "4: rsa_sum_amp_trim_lo 4";
            reg[150].bitname[3] = "3: rsa_sum_amp_trim_lo 3";
            reg[150].bitname[2] = "2: rsa_sum_amp_trim_lo 2";
            reg[150].bitname[1] = "1: rsa_sum_amp_trim_lo 1";
            reg[150].bitname[0] = "0: rsa_sum_amp_trim_lo 0";
            reg[150].rw = true;


            //--------------------------------------------------------//
            //--------------Register 151: rsa_sum_amp_trim_hi----------//
            //--------------------------------------------------------//
            reg[151].name = "rsa_sum_amp_trim_hi";
            // Only bit 0 is used, as the top bit of the nine-bit rsa_sum_amp trim.
            reg[151].address = 0x97;
            reg[151].defaultvalue = 0x00;
            reg[151].bitname[7] = "7";
            reg[151].bitname[6] = "6";
            reg[151].bitname[5] = "5";
            reg[151].bitname[4] = "4";
            reg[151].bitname[3] = "3";
            reg[151].bitname[2] = "2";
            reg[151].bitname[1] = "1";
            reg[151].bitname[0] = "0: rsa_sum_amp_trim_hi";
            reg[151].rw = true;

            //--------------------------------------------------------//
            //--------------Register 152: err_amp_trim-----------------//
            //--------------------------------------------------------//
            reg[152].name = "err_amp_trim";
            // A seven-bit err_amp trim in bits 6 to 0.
            reg[152].address = 0x98;
            reg[152].defaultvalue = 0x00;
            reg[152].bitname[7] = "7";
            reg[152].bitname[6] = "6: err_amp_trim 6";
            reg[152].bitname[5] = "5: err_amp_trim 5";
            reg[152].bitname[4] = "4: err_amp_trim 4";
            reg[152].bitname[3] = "3: err_amp_trim 3";
            reg[152].bitname[2] = "2: err_amp_trim 2";
            reg[152].bitname[1] = "1: err_amp_trim 1";
            reg[152].bitname[0] = "0: err_amp_trim 0";
            reg[152].rw = true;

            //--------------------------------------------------------//
            //--------------Register 153: rc_comp_c1_trim--------------//
            //--------------------------------------------------------//
            reg[153].name = "rc_comp_c1_trim";
            // Only bits 2 to 0 are used, a three-bit trim with range 0 to 7.
            reg[153].address = 0x99;
            reg[153].defaultvalue = 0x00;
            reg[153].bitname[7] = "7";
            reg[153].bitname[6] = "6";
            reg[153].bitname[5] = "5";
            reg[153].bitname[4] = "4";
            reg[153].bitname[3] = "3";
            reg[153].bitname[2] = "2: rc_comp_c1_trim 2";
            reg[153].bitname[1] = "1: rc_comp_c1_trim 1";
            reg[153].bitname[0] = "0: rc_comp_c1_trim 0";
            reg[153].rw = true;

            //--------------------------------------------------------//
            //--------------Register 154: tsense trim------------------//
            //--------------------------------------------------------//
            reg[154].name = "tsense_trim";
            // Two four-bit trims: opamp in the high nibble and res in the low nibble.
            reg[154].address = 0x9A;
            reg[154].defaultvalue = 0x00;
            reg[154].bitname[7] = "7: tsense_opamp_trim 3";
            reg[154].bitname[6] = "6: tsense_opamp_trim 2";
            reg[154].bitname[5] = "5: tsense_opamp_trim 1";
            reg[154].bitname[4] = "4: tsense_opamp_trim 0";
            reg[154].bitname[3] = "3: tsense_res_trim 3";
            reg[154].bitname[2] = "2: tsense_res_trim 2";
            reg[154].bitname[1] = "1: tsense_res_trim 1";
            reg[154].bitname[0] = "0: tsense_res_trim 0";
            reg[154].rw = true;

            //--------------------------------------------------------//
            //--------------Register Factory_nvm_spare1----------------//
            //--------------------------------------------------------//
            reg[155].name = "factory_nvm_spare1";
            // Only bit 0 is named, flash_bypass_init. The rest of the spare byte is unlabelled.
            reg[155].address = 0x9B;
            reg[155].defaultvalue = 0x00;
            reg[155].bitname[7] = "7";
            reg[155].bitname[6] = "6";
            reg[155].bitname[5] = "5";
            reg[155].bitname[4] = "4";
            reg[155].bitname[3] = "3";
            reg[155].bitname[2] = "2";
            reg[155].bitname[1] = "1";
            reg[155].bitname[0] = "0: flash_bypass_init";
            reg[155].rw = true;


            //--------------------------------------------------------//
            //--------------Register 156: reserved---------------------//
            //--------------------------------------------------------//
            reg[156].name = "reserved";
            // Reserved and read-only, like slot 145.
            reg[156].address = 0x9C;
            reg[156].defaultvalue = 0x00;
            reg[156].bitname[7] = "7";
            reg[156].bitname[6] = "6";
            reg[156].bitname[5] = "5";
            reg[156].bitname[4] = "4";
            reg[156].bitname[3] = "3";
            reg[156].bitname[2] = "2";
            reg[156].bitname[1] = "1";
            reg[156].bitname[0] = "0";
            reg[156].rw = false;


            //--------------------------------------------------------//
            //--------------Register 157: reserved---------------------//
            //--------------------------------------------------------//
            reg[157].name = "reserved";
            // Second of the two adjacent reserved bytes.
            reg[157].address = 0x9D;
            reg[157].defaultvalue = 0x00;
            reg[157].bitname[7] = "7";
            reg[157].bitname[6] = "6";
            reg[157].bitname[5] = "5";
            reg[157].bitname[4] = "4";
            reg[157].bitname[3] = "3";
            reg[157].bitname[2] = "2";
            reg[157].bitname[1] = "1";
            reg[157].bitname[0] = "0";
            reg[157].rw = false;


            //--------------------------------------------------------//
            //--------------Register 158: NVM Program Timeout----------//
            //--------------------------------------------------------//
            reg[158].name = "nvm_prog_timeout";
            // A whole-byte NVM program timeout.
            reg[158].address = 0x9E;
            // 0x9F is 159.
            reg[158].defaultvalue = 0x9F;
            reg[158].bitname[7] = "7: nvm_prog_timeout 7";
            reg[158].bitname[6] = "6: nvm_prog_timeout 6";
            reg[158].bitname[5] = "5: nvm_prog_timeout 5";
            reg[158].bitname[4] = "4: nvm_prog_timeout 4";
            reg[158].bitname[3] = "3: nvm_prog_timeout 3";
            reg[158].bitname[2] = "2: nvm_prog_timeout 2";
            reg[158].bitname[1] = "1: nvm_prog_timeout 1";
            reg[158].bitname[0] = "0: nvm_prog_timeout 0";
            reg[158].rw = true;

            //--------------------------------------------------------//
            //--------------Register 159: NVM read Timeout-------------//
            //--------------------------------------------------------//
            reg[159].name = "nvm_read_timeout";
            // A whole-byte NVM read timeout.
            reg[159].address = 0x9F;
            // 0x41 is 65, less than half the program timeout default.
            reg[159].defaultvalue = 0x41;
            reg[159].bitname[7] = "7: nvm_read_timeout 7";
            reg[159].bitname[6] = "6: nvm_read_timeout 6";
            reg[159].bitname[5] = "5: nvm_read_timeout 5";
            reg[159].bitname[4] = "4: nvm_read_timeout 4";
            reg[159].bitname[3] = "3: nvm_read_timeout 3";
            reg[159].bitname[2] = "2: nvm_read_timeout 2";
            reg[159].bitname[1] = "1: nvm_read_timeout 1";
            reg[159].bitname[0] = "0: nvm_read_timeout 0";
            reg[159].rw = true;


            //--------------------------------------------------------//
            //--------------Register 160: test_counter_config1---------//
            //--------------------------------------------------------//
            reg[160].name = "test_counter_config1";
            // Only bits 2 to 0 are named, as three separate test controls.
            reg[160].address = 0xA0;
            reg[160].defaultvalue = 0x00;
            reg[160].bitname[7] = "7";
            reg[160].bitname[6] = "6";
            reg[160].bitname[5] = "5";
            reg[160].bitname[4] = "4";
            reg[160].bitname[3] = "3";
            reg[160].bitname[2] = "2: test_tsense";
            reg[160].bitname[1] = "1: test_counter_inc_dec";
            reg[160].bitname[0] = "0: test_counter_input";
            reg[160].rw = true;

            //--------------------------------------------------------//
            //--------------Register 161: test_counter_config2---------//
            //--------------------------------------------------------//
            reg[161].name = "test_counter_config2";
            // All eight bits are separate test selects, each naming one target: droop gain, OC
            // DAC, DAC VID, OVP DAC VID, the three ramp_vos fields and the droop temperature
            // resistor stack.
            reg[161].address = 0xA1;
            reg[161].defaultvalue = 0x00;
            reg[161].bitname[7] = "7: test_droop_temp_res_stack";
            reg[161].bitname[6] = "6: test_ramp_vos_p3";
            reg[161].bitname[5] = "5: test_ramp_vos_p2";
            reg[161].bitname[4] = "4: test_ramp_vos_p1";
            reg[161].bitname[3] = "3: test_ovp_dac_vid";
            reg[161].bitname[2] = "2: test_dac_vid";
            reg[161].bitname[1] = "1: test_oc_dac";
            reg[161].bitname[0] = "0: test_droop_gain_lsb";
            reg[161].rw = true;

            //--------------------------------------------------------//
            //--------------Register 162: test_counter_lo--------------//
            //--------------------------------------------------------//
            reg[162].name = "test_counter_lo";
            // The low byte of a sixteen-bit test counter. The high byte in slot 163 uses all eight
            // of its bits.
            reg[162].address = 0xA2;
            reg[162].defaultvalue = 0x00;
            reg[162].bitname[7] = "7: test_counter_lo 7";
            reg[162].bitname[6] = "6: test_counter_lo 6";
            reg[162].bitname[5] = "5: test_counter_lo 5";
            reg[162].bitname[4] = "4: test_counter_lo 4";
            reg[162].bitname[3] = "3: test_counter_lo 3";
            reg[162].bitname[2] = "2: test_counter_lo 2";
            reg[162].bitname[1] = "1: test_counter_lo 1";
            reg[162].bitname[0] = "0: test_counter_lo 0";
            reg[162].rw = true;

            //--------------------------------------------------------//
            //--------------Register 163: test_counter_hi--------------//
            //--------------------------------------------------------//
            reg[163].name = "test_counter_hi";
            // High byte of the test counter, giving (hi << 8) | lo. For example, 0x02 and 0x10
            // give 0x0210, which is 528.
            reg[163].address = 0xA3;
            reg[163].defaultvalue = 0x00;
            reg[163].bitname[7] = "7: test_counter_hi 7";
            reg[163].bitname[6] = "6: test_counter_hi 6";
            reg[163].bitname[5] = "5: test_counter_hi 5";
            reg[163].bitname[4] = "4: test_counter_hi 4";
            reg[163].bitname[3] = "3: test_counter_hi 3";
            reg[163].bitname[2] = "2: test_counter_hi 2";
            reg[163].bitname[1] = "1: test_counter_hi 1";
            reg[163].bitname[0] = "0: test_counter_hi 0";
            reg[163].rw = true;

            //--------------------------------------------------------//
            //--------------Register 164: test1------------------------//
            //--------------------------------------------------------//
            reg[164].name = "test1";
            // Three test controls in bits 7 to 5 and five bs_ flags in bits 4 to 0.
            reg[164].address = 0xA4;
            reg[164].defaultvalue = 0x00;
            reg[164].bitname[7] = "7: test_osc_pwm_ctrl";
            reg[164].bitname[6] = "6: test_era_out_mod";
            reg[164].bitname[5] = "5: test_era_unity_gain";
            reg[164].bitname[4] = "4: bs_vff_adc";
            reg[164].bitname[3] = "3: bs_adc";
            reg[164].bitname[2] = "2: bs_imon";
            reg[164].bitname[1] = "1: bs_err_amp";
            reg[164].bitname[0] = "0: bs_rsa";
            reg[164].rw = true;

            //--------------------------------------------------------//
            //--------------Register 165: test2------------------------//
            //--------------------------------------------------------//
            reg[165].name = "test2";
            // Eight separate test flags. The zero default leaves all of them clear, including
            // disable_faults at bit 0.
            reg[165].address = 0xA5;
            reg[165].defaultvalue = 0x00;
            reg[165].bitname[7] = "7: test_ramp_en_current";
            reg[165].bitname[6] = "6: test_ramp_en_slope_pls_wth";
            reg[165].bitname[5] = "5: test_ramp_en_slope_freq";
            reg[165].bitname[4] = "4: ignore_open_det";
            reg[165].bitname[3] = "3: ignore_nvm_fail";
            reg[165].bitname[2] = "2: skip_cal";
            reg[165].bitname[1] = "1: no_cal";
            reg[165].bitname[0] = "0: disable_faults";
            reg[165].rw = true;

            //--------------------------------------------------------//
            //--------------Register 166: test3------------------------//
            //--------------------------------------------------------//
            reg[166].name = "test3";
            // Two two-bit selects in bits 7 and 6 and bits 5 and 4, then four single test flags.
            reg[166].address = 0xA6;
            reg[166].defaultvalue = 0x00;
            reg[166].bitname[7] = "7: svid_internal_sel 1";
            reg[166].bitname[6] = "6: svid_internal_sel 0";
            reg[166].bitname[5] = "5: vidctrl_internal_sel 1";
            reg[166].bitname[4] = "4: vidctrl_internal_sel 0";
            reg[166].bitname[3] = "3: rs_set_ss_mode";
            reg[166].bitname[2] = "2: rs_stop_all_vid";
            reg[166].bitname[1] = "1: test_era_int_dac_dec";
            reg[166].bitname[0] = "0: test_era_int_dac_inc";
            reg[166].rw = true;

            //--------------------------------------------------------//
            //--------------Register 167: test4------------------------//
            //--------------------------------------------------------//
            reg[167].name = "test4";
            // Bit 7 is a single flag. Bit 6 enables a two-bit flash channel select in bits 5 and
            // 4, and bit 3 enables a three-bit ADC channel select in bits 2 to 0. For example,
            // 0x0D enables the ADC select with channel 5.
            reg[167].address = 0xA7;
            reg[167].defaultvalue = 0x00;
            reg[167].bitname[7] = "7: test_open_detect_start";
            reg[167].bitname[6] = "6: test_flash_chan_sel_en";
            reg[167].bitname[5] = "5: test_flash_chan_sel 1";
            reg[167].bitname[4] = "4: test_flash_chan_sel 0";
            reg[167].bitname[3] = "3: test_adc_chan_sel_en";
            reg[167].bitname[2] = "2: test_adc_chan_sel 2";
            reg[167].bitname[1] = "1: test_adc_chan_sel 1";
            reg[167].bitname[0] = "0: test_adc_chan_sel 0";
            reg[167].rw = true;

            //--------------------------------------------------------//
            //--------------Register 168: test5------------------------//
            //--------------------------------------------------------//
            reg[168].name = "test5";
            // A two-bit vbg mux in bits 7 and 6, a flag at bit 5, and an enable at bit 4 for the
            // four-bit resistor switch value in bits 3 to 0.
            reg[168].address = 0xA8;
            reg[168].defaultvalue = 0x00;
            reg[168].bitname[7] = "7: test_vbg_mux 1";
            reg[168].bitname[6] = "6: test_vbg_mux 0";
            reg[168].bitname[5] = "5: droop_temp_process_trim_en";
            reg[168].bitname[4] = "4: test_tsense_res_sw_en";
            reg[168].bitname[3] = "3: test_tsense_res_sw 3";
            reg[168].bitname[2] = "2: test_tsense_res_sw 2";
            reg[168].bitname[1] = "1: test_tsense_res_sw 1";
            reg[168].bitname[0] = "0: test_tsense_res_sw 0";
            reg[168].rw = true;
            //--------------------------------------------------------//
            //--------------Register 169: test_6-----------------------//
            //--------------------------------------------------------//
            reg[169].name = "test6";
            // Three flags in bits 2 to 0. pwm_on_override_en at bit 1 sits next to the override
            // value at bit 0.
            reg[169].address = 0xA9;
            reg[169].defaultvalue = 0x00;
            reg[169].bitname[7] = "7";
            reg[169].bitname[6] = "6";
            reg[169].bitname[5] = "5";
            reg[169].bitname[4] = "4";
            reg[169].bitname[3] = "3";
            reg[169].bitname[2] = "2: test_disable_ishare";
            reg[169].bitname[1] = "1: pwm_on_override_en";
            reg[169].bitname[0] = "0: pwm_on_override";
            reg[169].rw = true;
            //--------------------------------------------------------//
            //--------------Register 170: factory_test_spare1----------//
            //--------------------------------------------------------//
            reg[170].name = "factory_test_spare1";
            // A spare test byte with no named bits. It is writable, the last such slot before the
            // read-only run 171 to 176.
            reg[170].address = 0xAA;
            reg[170].defaultvalue = 0x00;
            reg[170].bitname[7] = "7";
            reg[170].bitname[6] = "6";
            reg[170].bitname[5] = "5";
            reg[170].bitname[4] = "4";
            reg[170].bitname[3] = "3";
            reg[170].bitname[2] = "2";
            reg[170].bitname[1] = "1";
            reg[170].bitname[0] = "0";
            reg[170].rw = true;

            //--------------------------------------------------------//
            //--------------Register 171: svid_state-------------------//
            //--------------------------------------------------------//
            reg[171].name = "svid_state";
            // A five-bit state value in bits 4 to 0, range 0 to 31. Read-only.
            reg[171].address = 0xAB;
            reg[171].defaultvalue = 0x00;
            reg[171].bitname[7] = "7";
            reg[171].bitname[6] = "6";
            reg[171].bitname[5] = "5";
            reg[171].bitname[4] = "4: svid_state 4";
            reg[171].bitname[3] = "3: svid_state 3";
            // This label spells the name differently from the other four bits of the same field.
            reg[171].bitname[2] = "2: svid_statel 2";
            reg[171].bitname[1] = "1: svid_state 1";
            reg[171].bitname[0] = "0: svid_state 0";
            reg[171].rw = false;

            //--------------------------------------------------------//
            //--------------Register 172: svid_internal----------------//
            //--------------------------------------------------------//
            reg[172].name = "svid_internal";
            // A whole-byte internal SVID value, read-only.
            reg[172].address = 0xAC;
            reg[172].defaultvalue = 0x00;
            reg[172].bitname[7] = "7: svid_internal 7";
            reg[172].bitname[6] = "6: svid_internal 6";
            reg[172].bitname[5] = "5: svid_internal 5";
            reg[172].bitname[4] = "4: svid_internal 4";
            reg[172].bitname[3] = "3: svid_internal 3";
            reg[172].bitname[2] = "2: svid_internal 2";
            reg[172].bitname[1] = "1: svid_internal 1";
            reg[172].bitname[0] = "0: svid_internal 0";
            reg[172].rw = false;


            //--------------------------------------------------------//
            //--------------Register 173: flash_adc_readback-----------//
            //--------------------------------------------------------//
            reg[173].name = "flash_adc_readback";
            // A seven-bit readback in bits 6 to 0.
            reg[173].address = 0xAD;
            reg[173].defaultvalue = 0x00;
            reg[173].bitname[7] = "7";
            reg[173].bitname[6] = "6: flash_adc_readback 6";
            reg[173].bitname[5] = "5: flash_adc_readback 5";
            reg[173].bitname[4] = "4: flash_adc_readback 4";
            reg[173].bitname[3] = "3: flash_adc_readback 3";
            reg[173].bitname[2] = "2: flash_adc_readback 2";
            reg[173].bitname[1] = "1: flash_adc_readback 1";
            reg[173].bitname[0] = "0: flash_adc_readback 0";
            reg[173].rw = false;

            //--------------------------------------------------------//
            //--------------Register 174: vff_adc_readback-------------//
            //--------------------------------------------------------//
            reg[174].name = "vff_adc_readback";
            // Same seven-bit readback layout as slot 173.
            reg[174].address = 0xAE;
            reg[174].defaultvalue = 0x00;
            reg[174].bitname[7] = "7";
            reg[174].bitname[6] = "6: vff_adc_readback 6";
            reg[174].bitname[5] = "5: vff_adc_readback 5";
            reg[174].bitname[4] = "4: vff_adc_readback 4";
            reg[174].bitname[3] = "3: vff_adc_readback 3";
            reg[174].bitname[2] = "2: vff_adc_readback 2";
            reg[174].bitname[1] = "1: vff_adc_readback 1";
            reg[174].bitname[0] = "0: vff_adc_readback 0";
            reg[174].rw = false;

            //--------------------------------------------------------//
            //--------------Register 175: adc_readback1----------------//
            //--------------------------------------------------------//
            reg[175].name = "adc_readback1";
            // Low eight bits of a ten-bit ADC readback. Slot 176 holds the top two bits.
            reg[175].address = 0xAF;
            reg[175].defaultvalue = 0x00;
            reg[175].bitname[7] = "7: adc_readback_lo 7";
            reg[175].bitname[6] = "6: adc_readback_lo 6";
            reg[175].bitname[5] = "5: adc_readback_lo 5";
            reg[175].bitname[4] = "4: adc_readback_lo 4";
            reg[175].bitname[3] = "3: adc_readback_lo 3";
            reg[175].bitname[2] = "2: adc_readback_lo 2";
            reg[175].bitname[1] = "1: adc_readback_lo 1";
            reg[175].bitname[0] = "0: adc_readback_lo 0";
            reg[175].rw = false;

            //--------------------------------------------------------//
            //--------------Register 176: adc_readback2----------------//
            //--------------------------------------------------------//
            reg[176].name = "adc_readback2";
            // Bits 1 and 0 complete the ten-bit readback, range 0 to 1023.
            reg[176].address = 0xB0;
            reg[176].defaultvalue = 0x00;
            reg[176].bitname[7] = "7";
            reg[176].bitname[6] = "6";
            reg[176].bitname[5] = "5";
            reg[176].bitname[4] = "4";
            reg[176].bitname[3] = "3";
            reg[176].bitname[2] = "2";
            reg[176].bitname[1] = "1: adc_readback_hi 1";
            reg[176].bitname[0] = "0: adc_readback_hi 0";
            reg[176].rw = false;

            //--------------------------------------------------------//
            //--------------Register 177: era_int_dac_counter1---------//
            //--------------------------------------------------------//
            reg[177].name = "era_int_dac_counter1";
            // Low byte of a ten-bit DAC counter. This slot and slot 178 are set writable, breaking
            // the read-only run around them.
            reg[177].address = 0xB1;
            reg[177].defaultvalue = 0x00;
            reg[177].bitname[7] = "7: era_int_dac_counter_lo 7";
            reg[177].bitname[6] = "6: era_int_dac_counter_lo 6";
            reg[177].bitname[5] = "5: era_int_dac_counter_lo 5";
            reg[177].bitname[4] = "4: era_int_dac_counter_lo 4";
            reg[177].bitname[3] = "3: era_int_dac_counter_lo 3";
            reg[177].bitname[2] = "2: era_int_dac_counter_lo 2";
            reg[177].bitname[1] = "1: era_int_dac_counter_lo 1";
            reg[177].bitname[0] = "0: era_int_dac_counter_lo 0";
            reg[177].rw = true;

            //--------------------------------------------------------//
            //--------------Register 178: era_int_dac_counter2---------//
            //--------------------------------------------------------//
            reg[178].name = "era_int_dac_counter2";
            // The high two bits of the counter.
            reg[178].address = 0xB2;
            reg[178].defaultvalue = 0x00;
            reg[178].bitname[7] = "7";
            reg[178].bitname[6] = "6";
            reg[178].bitname[5] = "5";
            reg[178].bitname[4] = "4";
            reg[178].bitname[3] = "3";
            reg[178].bitname[2] = "2";
            reg[178].bitname[1] = "1: era_int_dac_counter_hi 1";
            reg[178].bitname[0] = "0: era_int_dac_counter_hi 0";
            reg[178].rw = true;

            //--------------------------------------------------------//
            //--------------Register 179: droop_temp_decode------------//
            //--------------------------------------------------------//
            reg[179].name = "droop_temp_decode";
            // A whole-byte decode value, read-only.
            reg[179].address = 0xB3;
            reg[179].defaultvalue = 0x00;
            reg[179].bitname[7] = "7: droop_temp_decode 7";
            reg[179].bitname[6] = "6: droop_temp_decode 6";
            reg[179].bitname[5] = "5: droop_temp_decode 5";
            reg[179].bitname[4] = "4: droop_temp_decode 4";
            reg[179].bitname[3] = "3: droop_temp_decode 3";
            reg[179].bitname[2] = "2: droop_temp_decode 2";
            reg[179].bitname[1] = "1: droop_temp_decode 1";
            reg[179].bitname[0] = "0: droop_temp_decode 0";
            reg[179].rw = false;

            //--------------------------------------------------------//
            //--------------Register 180: adc_avg_temp1----------------//
            //--------------------------------------------------------//
            reg[180].name = "adc_avg_temp1";
            // Low eight bits of a ten-bit average temperature.
            reg[180].address = 0xB4;
            reg[180].defaultvalue = 0x00;
            reg[180].bitname[7] = "7: adc_avg_temp_lo 7";
            reg[180].bitname[6] = "6: adc_avg_temp_lo 6";
            reg[180].bitname[5] = "5: adc_avg_temp_lo 5";
            reg[180].bitname[4] = "4: adc_avg_temp_lo 4";
            reg[180].bitname[3] = "3: adc_avg_temp_lo 3";
            reg[180].bitname[2] = "2: adc_avg_temp_lo 2";
            reg[180].bitname[1] = "1: adc_avg_temp_lo 1";
            reg[180].bitname[0] = "0: adc_avg_temp_lo 0";
            reg[180].rw = false;


            //--------------------------------------------------------//
            //--------------Register 181: adc_avg_temp2---------------//
            //--------------------------------------------------------//
            reg[181].name = "adc_avg_temp2";
            // Top two bits of the average temperature. For example, hi 3 and lo 0xFF give 1023,
            // the largest ten-bit value.
            reg[181].address = 0xB5;
            reg[181].defaultvalue = 0x00;
            reg[181].bitname[7] = "7";
            reg[181].bitname[6] = "6";
            reg[181].bitname[5] = "5";
            reg[181].bitname[4] = "4";
            reg[181].bitname[3] = "3";
            reg[181].bitname[2] = "2";
            reg[181].bitname[1] = "1: adc_avg_temp_hi 1";
            reg[181].bitname[0] = "0: adc_avg_temp_hi 0";
            reg[181].rw = false;


            //--------------------------------------------------------//
            //--------------Register 182: dac_vid1---------------------//
            //--------------------------------------------------------//
            reg[182].name = "dac_vid1";
            // Low byte of a nine-bit dac_vid. Slots 182 and 183 are writable, while the OVP copy
            // in slots 184 and 185 is not.
            reg[182].address = 0xB6;
            reg[182].defaultvalue = 0x00;
            reg[182].bitname[7] = "7: dac_vid_lo 7";
            reg[182].bitname[6] = "6: dac_vid_lo 6";
            reg[182].bitname[5] = "5: dac_vid_lo 5";
            reg[182].bitname[4] = "4: dac_vid_lo 4";
            reg[182].bitname[3] = "3: dac_vid_lo 3";
            reg[182].bitname[2] = "2: dac_vid_lo 2";
            reg[182].bitname[1] = "1: dac_vid_lo 1";
            reg[182].bitname[0] = "0: dac_vid_lo 0";
            reg[182].rw = true;

            //--------------------------------------------------------//
            //--------------Register 183: dac_vid2---------------------//
            //--------------------------------------------------------//
            reg[183].name = "dac_vid2";
            // Only bit 0 is used, as the ninth bit of dac_vid.
            reg[183].address = 0xB7;
            reg[183].defaultvalue = 0x00;
            reg[183].bitname[7] = "7";
            reg[183].bitname[6] = "6";
            reg[183].bitname[5] = "5";
            reg[183].bitname[4] = "4";
            reg[183].bitname[3] = "3";
            reg[183].bitname[2] = "2";
            reg[183].bitname[1] = "1";
            reg[183].bitname[0] = "0: dac_vid_hi";
            reg[183].rw = true;

            //--------------------------------------------------------//
            //--------------Register 184: ovp_dac_vid1-----------------//
            //--------------------------------------------------------//
            reg[184].name = "ovp_dac_vid1";
            // Low byte of the nine-bit OVP DAC VID. From here through slot 218 every slot keeps rw
            // false.
            reg[184].address = 0xB8;
            reg[184].defaultvalue = 0x00;
            reg[184].bitname[7] = "7: ovp_dac_vid_lo 7";
            reg[184].bitname[6] = "6: ovp_dac_vid_lo 6";
            reg[184].bitname[5] = "5: ovp_dac_vid_lo 5";
            reg[184].bitname[4] = "4: ovp_dac_vid_lo 4";
            reg[184].bitname[3] = "3: ovp_dac_vid_lo 3";
            reg[184].bitname[2] = "2: ovp_dac_vid_lo 2";
            reg[184].bitname[1] = "1: ovp_dac_vid_lo 1";
            reg[184].bitname[0] = "0: ovp_dac_vid_lo 0";
            reg[184].rw = false;


            //--------------------------------------------------------//
            //--------------Register 185: ovp_dac_vid2-----------------//
            //--------------------------------------------------------//
            reg[185].name = "ovp_dac_vid2";
            // Ninth bit of the OVP DAC VID.
            reg[185].address = 0xB9;
            reg[185].defaultvalue = 0x00;
            reg[185].bitname[7] = "7";
            reg[185].bitname[6] = "6";
            reg[185].bitname[5] = "5";
            reg[185].bitname[4] = "4";
            reg[185].bitname[3] = "3";
            reg[185].bitname[2] = "2";
            reg[185].bitname[1] = "1";
            reg[185].bitname[0] = "0: ovp_dac_vid_hi";
            reg[185].rw = false;

            //--------------------------------------------------------//
            //--------------Register 186: vidctrl_internal1-----------------//
            //--------------------------------------------------------//
            reg[186].name = "vidctrl_internal1";
            // Low byte of a nine-bit internal vidctrl value. The labels for bits 6 to 0 carry two
            // spaces before the digit.
            reg[186].address = 0xBA;
            reg[186].defaultvalue = 0x00;
            reg[186].bitname[7] = "7: vidctrl_internal_lo 7";
            reg[186].bitname[6] = "6: vidctrl_internal_lo  6";
            reg[186].bitname[5] = "5: vidctrl_internal_lo  5";
            reg[186].bitname[4] = "4: vidctrl_internal_lo  4";
            reg[186].bitname[3] = "3: vidctrl_internal_lo  3";
            reg[186].bitname[2] = "2: vidctrl_internal_lo  2";
            reg[186].bitname[1] = "1: vidctrl_internal_lo  1";
            reg[186].bitname[0] = "0: vidctrl_internal_lo  0";
            reg[186].rw = false;

            //--------------------------------------------------------//
            //--------------Register 187: vidctrl_internal2-----------------//
            //--------------------------------------------------------//
            reg[187].name = "vidctrl_internal2";
            // Ninth bit of the internal vidctrl value.
            reg[187].address = 0xBB;
            reg[187].defaultvalue = 0x00;
            reg[187].bitname[7] = "7";
            reg[187].bitname[6] = "6";
            reg[187].bitname[5] = "5";
            reg[187].bitname[4] = "4";
            reg[187].bitname[3] = "3";
            reg[187].bitname[2] = "2";
            reg[187].bitname[1] = "1";
            reg[187].bitname[0] = "0: vidctrl_internal_hi";
            reg[187].rw = false;

            //--------------------------------------------------------//
            //--------------Register 188: imon_opamp2_astuff-----------//
            //--------------------------------------------------------//
            reg[188].name = "imon_opamp2_astuff";
            // A five-bit value in bits 4 to 0. Slot 189 has the same layout.
            reg[188].address = 0xBC;
            reg[188].defaultvalue = 0x00;
            reg[188].bitname[7] = "7";
            reg[188].bitname[6] = "6";
            reg[188].bitname[5] = "5";
            reg[188].bitname[4] = "4: imon_opamp2_astuff 4";
            reg[188].bitname[3] = "3: imon_opamp2_astuff 3";
            reg[188].bitname[2] = "2: imon_opamp2_astuff 2";
            reg[188].bitname[1] = "1: imon_opamp2_astuff 1";
            reg[188].bitname[0] = "0: imon_opamp2_astuff 0";
            reg[188].rw = false;

            //--------------------------------------------------------//
            //--------------Register 189: imon_opamp3_astuff-----------//
            //--------------------------------------------------------//
            reg[189].name = "imon_opamp3_astuff";
            // Same five-bit layout as slot 188.
            reg[189].address = 0xBD;
            reg[189].defaultvalue = 0x00;
            reg[189].bitname[7] = "7";
            reg[189].bitname[6] = "6";
            reg[189].bitname[5] = "5";
            reg[189].bitname[4] = "4: imon_opamp3_astuff 4";
            reg[189].bitname[3] = "3: imon_opamp3_astuff 3";
            reg[189].bitname[2] = "2: imon_opamp3_astuff 2";
            reg[189].bitname[1] = "1: imon_opamp3_astuff 1";
            reg[189].bitname[0] = "0: imon_opamp3_astuff 0";
            reg[189].rw = false;

            //--------------------------------------------------------//
            //--------------Register 190: oc_astuff--------------------//
            //--------------------------------------------------------//
            reg[190].name = "oc_astuff";
            // From here through slot 198, each entry is a six-bit read-only value in bits 5 to 0,
            // range 0 to 63.
            reg[190].address = 0xBE;
            reg[190].defaultvalue = 0x00;
            reg[190].bitname[7] = "7";
            reg[190].bitname[6] = "6";
            reg[190].bitname[5] = "5: oc_astuff 5";
            reg[190].bitname[4] = "4: oc_astuff 4";
            reg[190].bitname[3] = "3: oc_astuff 3";
            reg[190].bitname[2] = "2: oc_astuff 2";
            reg[190].bitname[1] = "1: oc_astuff 1";
            reg[190].bitname[0] = "0: oc_astuff 0";
            reg[190].rw = false;


            //--------------------------------------------------------//
            //--------------Register 191: ov_cmp_astuff----------------//
            //--------------------------------------------------------//
            reg[191].name = "ov_cmp_astuff";
            // Six-bit value, same layout as slot 190.
            reg[191].address = 0xBF;
            reg[191].defaultvalue = 0x00;
            reg[191].bitname[7] = "7";
            reg[191].bitname[6] = "6";
            reg[191].bitname[5] = "5: ov_cmp_astuff 5";
            reg[191].bitname[4] = "4: ov_cmp_astuff 4";
            reg[191].bitname[3] = "3: ov_cmp_astuff 3";
            reg[191].bitname[2] = "2: ov_cmp_astuff 2";
            reg[191].bitname[1] = "1: ov_cmp_astuff 1";
            reg[191].bitname[0] = "0: ov_cmp_astuff 0";
            reg[191].rw = false;

            //--------------------------------------------------------//
            //--------------Register 192: cal_cmp_astuff---------------//
            //--------------------------------------------------------//
            reg[192].name = "cal_cmp_astuff";
            // Six-bit value.
            reg[192].address = 0xC0;
            reg[192].defaultvalue = 0x00;
            reg[192].bitname[7] = "7";
            reg[192].bitname[6] = "6";
            reg[192].bitname[5] = "5: cal_cmp_astuff 5";
            reg[192].bitname[4] = "4: cal_cmp_astuff 4";
            reg[192].bitname[3] = "3: cal_cmp_astuff 3";
            reg[192].bitname[2] = "2: cal_cmp_astuff 2";
            reg[192].bitname[1] = "1: cal_cmp_astuff 1";
            reg[192].bitname[0] = "0: cal_cmp_astuff 0";
            reg[192].rw = false;

            //--------------------------------------------------------//
            //--------------Register 193: era_int_buf_astuff-----------//
            //--------------------------------------------------------//
            reg[193].name = "era_int_buf_astuff";
            // Six-bit value.
            reg[193].address = 0xC1;
            reg[193].defaultvalue = 0x00;
            reg[193].bitname[7] = "7";
            reg[193].bitname[6] = "6";
            reg[193].bitname[5] = "5: era_int_buf_astuff 5";
            reg[193].bitname[4] = "4: era_int_buf_astuff 4";
            reg[193].bitname[3] = "3: era_int_buf_astuff 3";
            reg[193].bitname[2] = "2: era_int_buf_astuff 2";
            reg[193].bitname[1] = "1: era_int_buf_astuff 1";
            reg[193].bitname[0] = "0: era_int_buf_astuff 0";
            reg[193].rw = false;

            //--------------------------------------------------------//
            //--------------Register 194: era_int_inc_cmp_astuff-------//
            //--------------------------------------------------------//
            reg[194].name = "era_int_inc_cmp_astuff";
            // Six-bit value. Its dec counterpart is the next slot.
            reg[194].address = 0xC2;
            reg[194].defaultvalue = 0x00;
            reg[194].bitname[7] = "7";
            reg[194].bitname[6] = "6";
            reg[194].bitname[5] = "5: era_int_inc_cmp_astuff 5";
            reg[194].bitname[4] = "4: era_int_inc_cmp_astuff 4";
            reg[194].bitname[3] = "3: era_int_inc_cmp_astuff 3";
            reg[194].bitname[2] = "2: era_int_inc_cmp_astuff 2";
            reg[194].bitname[1] = "1: era_int_inc_cmp_astuff 1";
            reg[194].bitname[0] = "0: era_int_inc_cmp_astuff 0";
            reg[194].rw = false;

            //--------------------------------------------------------//
            //--------------Register 195: era_int_dec_cmp_astuff-------//
            //--------------------------------------------------------//
            reg[195].name = "era_int_dec_cmp_astuff";
            // Six-bit value.
            reg[195].address = 0xC3;
            reg[195].defaultvalue = 0x00;
            reg[195].bitname[7] = "7";
            reg[195].bitname[6] = "6";
            reg[195].bitname[5] = "5: era_int_dec_cmp_astuff 5";
            reg[195].bitname[4] = "4: era_int_dec_cmp_astuff 4";
            reg[195].bitname[3] = "3: era_int_dec_cmp_astuff 3";
            reg[195].bitname[2] = "2: era_int_dec_cmp_astuff 2";
            reg[195].bitname[1] = "1: era_int_dec_cmp_astuff 1";
            reg[195].bitname[0] = "0: era_int_dec_cmp_astuff 0";
            reg[195].rw = false;

            //--------------------------------------------------------//
            //--------------Register 196: zcd_cmp_astuff---------------//
            //--------------------------------------------------------//
            reg[196].name = "zcd_cmp_astuff";
            // Six-bit value.
            reg[196].address = 0xC4;
            reg[196].defaultvalue = 0x00;
            reg[196].bitname[7] = "7";
            reg[196].bitname[6] = "6";
            reg[196].bitname[5] = "5: zcd_cmp_astuff 5";
            reg[196].bitname[4] = "4: zcd_cmp_astuff 4";
            reg[196].bitname[3] = "3: zcd_cmp_astuff 3";
            reg[196].bitname[2] = "2: zcd_cmp_astuff 2";
            reg[196].bitname[1] = "1: zcd_cmp_astuff 1";
            reg[196].bitname[0] = "0: zcd_cmp_astuff 0";
            reg[196].rw = false;

            //--------------------------------------------------------//
            //--------------Register 197: comp_cmprtr_astuff-----------//
            //--------------------------------------------------------//
            reg[197].name = "comp_cmprtr_astuff";
            // Six-bit value.
            reg[197].address = 0xC5;
            reg[197].defaultvalue = 0x00;
            reg[197].bitname[7] = "7";
            reg[197].bitname[6] = "6";
            reg[197].bitname[5] = "5: comp_cmprtr_astuff 5";
            reg[197].bitname[4] = "4: comp_cmprtr_astuff 4";
            reg[197].bitname[3] = "3: comp_cmprtr_astuff 3";
            reg[197].bitname[2] = "2: comp_cmprtr_astuff 2";
            reg[197].bitname[1] = "1: comp_cmprtr_astuff 1";
            reg[197].bitname[0] = "0: comp_cmprtr_astuff 0";
            reg[197].rw = false;

            //--------------------------------------------------------//
            //--------------Register 198: v1p3_cmprtr_astuff-----------//
            //--------------------------------------------------------//
            reg[198].name = "v1p3_cmprtr_astuff";
            // Last of the six-bit values.
            reg[198].address = 0xC6;
            reg[198].defaultvalue = 0x00;
            reg[198].bitname[7] = "7";
            reg[198].bitname[6] = "6";
            reg[198].bitname[5] = "5: v1p3_cmprtr_astuff 5";
            reg[198].bitname[4] = "4: v1p3_cmprtr_astuff 4";
            reg[198].bitname[3] = "3: v1p3_cmprtr_astuff 3";
            reg[198].bitname[2] = "2: v1p3_cmprtr_astuff 2";
            reg[198].bitname[1] = "1: v1p3_cmprtr_astuff 1";
            reg[198].bitname[0] = "0: v1p3_cmprtr_astuff 0";
            reg[198].rw = false;

            //--------------------------------------------------------//
            //--------------Register 199: current_state----------------//
            //--------------------------------------------------------//
            reg[199].name = "Current state";
            // A whole-byte state value with no named bits.
            reg[199].address = 0xC7;
            reg[199].defaultvalue = 0x00;
            reg[199].bitname[7] = "7";
            reg[199].bitname[6] = "6";
            reg[199].bitname[5] = "5";
            reg[199].bitname[4] = "4";
            reg[199].bitname[3] = "3";
            reg[199].bitname[2] = "2";
            reg[199].bitname[1] = "1";
            reg[199].bitname[0] = "0";
            reg[199].rw = false;



            //--------------------------------------------------------//
            //--------------Register 200: previous_state1--------------//
            //--------------------------------------------------------//
            reg[200].name = "Previous state1";
            // Slots 200 to 218 are nineteen numbered previous-state bytes at 0xC8 to 0xDA. All of
            // them have zero defaults, unnamed bits and rw false.
            reg[200].address = 0xC8;
            reg[200].defaultvalue = 0x00;
            reg[200].bitname[7] = "7";
            reg[200].bitname[6] = "6";
            reg[200].bitname[5] = "5";
            reg[200].bitname[4] = "4";
            reg[200].bitname[3] = "3";
            reg[200].bitname[2] = "2";
            reg[200].bitname[1] = "1";
            reg[200].bitname[0] = "0";
            reg[200].rw = false;



            //--------------------------------------------------------//
            //--------------Register 201: previous_state2--------------//
            //--------------------------------------------------------//
            reg[201].name = "Previous state2";
            // Second previous-state byte.
            reg[201].address = 0xC9;
            reg[201].defaultvalue = 0x00;
            reg[201].bitname[7] = "7";
            reg[201].bitname[6] = "6";
            reg[201].bitname[5] = "5";
            reg[201].bitname[4] = "4";
            reg[201].bitname[3] = "3";
            reg[201].bitname[2] = "2";
            reg[201].bitname[1] = "1";
            reg[201].bitname[0] = "0";
            reg[201].rw = false;


            //--------------------------------------------------------//
            //--------------Register 202: previous_state3--------------//
            //--------------------------------------------------------//
            reg[202].name = "Previous state3";
            // Third previous-state byte.
            reg[202].address = 0xCA;
            reg[202].defaultvalue = 0x00;
            reg[202].bitname[7] = "7";
            reg[202].bitname[6] = "6";
            reg[202].bitname[5] = "5";
            reg[202].bitname[4] = "4";
            reg[202].bitname[3] = "3";
            reg[202].bitname[2] = "2";
            reg[202].bitname[1] = "1";
            reg[202].bitname[0] = "0";
            reg[202].rw = false;

            //--------------------------------------------------------//
            //--------------Register 203: previous_state4--------------//
            //--------------------------------------------------------//
            reg[203].name = "Previous state4";
            // Fourth previous-state byte.
            reg[203].address = 0xCB;
            reg[203].defaultvalue = 0x00;
            reg[203].bitname[7] = "7";
            reg[203].bitname[6] = "6";
            reg[203].bitname[5] = "5";
            reg[203].bitname[4] = "4";
            reg[203].bitname[3] = "3";
            reg[203].bitname[2] = "2";
            reg[203].bitname[1] = "1";
            reg[203].bitname[0] = "0";
            reg[203].rw = false;



            //--------------------------------------------------------//
            //--------------Register 204: previous_state5--------------//
            //--------------------------------------------------------//
            reg[204].name = "Previous state5";
            // Fifth previous-state byte.
            reg[204].address = 0xCC;
            reg[204].defaultvalue = 0x00;
            reg[204].bitname[7] = "7";
            reg[204].bitname[6] = "6";
            reg[204].bitname[5] = "5";
            reg[204].bitname[4] = "4";
            reg[204].bitname[3] = "3";
            reg[204].bitname[2] = "2";
            reg[204].bitname[1] = "1";
            reg[204].bitname[0] = "0";
            reg[204].rw = false;




            //--------------------------------------------------------//
            //--------------Register 205: previous_state6--------------//
            //--------------------------------------------------------//
            reg[205].name = "Previous state6";
            // Sixth previous-state byte.
            reg[205].address = 0xCD;
            reg[205].defaultvalue = 0x00;
            reg[205].bitname[7] = "7";
            reg[205].bitname[6] = "6";
            reg[205].bitname[5] = "5";
            reg[205].bitname[4] = "4";
            reg[205].bitname[3] = "3";
            reg[205].bitname[2] = "2";
            reg[205].bitname[1] = "1";
            reg[205].bitname[0] = "0";
            reg[205].rw = false;


            //--------------------------------------------------------//
            //--------------Register 206: previous_state7--------------//
            //--------------------------------------------------------//
            reg[206].name = "Previous state7";
            // Seventh previous-state byte.
            reg[206].address = 0xCE;
            reg[206].defaultvalue = 0x00;
            reg[206].bitname[7] = "7";
            reg[206].bitname[6] = "6";
            reg[206].bitname[5] = "5";
            reg[206].bitname[4] = "4";
            reg[206].bitname[3] = "3";
            reg[206].bitname[2] = "2";
            reg[206].bitname[1] = "1";
            reg[206].bitname[0] = "0";
            reg[206].rw = false;



            //--------------------------------------------------------//
            //--------------Register 207: previous_state8--------------//
            //--------------------------------------------------------//
            reg[207].name = "Previous state8";
            // Eighth previous-state byte.
            reg[207].address = 0xCF;
            reg[207].defaultvalue = 0x00;
            reg[207].bitname[7] = "7";
            reg[207].bitname[6] = "6";
            reg[207].bitname[5] = "5";
            reg[207].bitname[4] = "4";
            reg[207].bitname[3] = "3";
            reg[207].bitname[2] = "2";
            reg[207].bitname[1] = "1";
            reg[207].bitname[0] = "0";
            reg[207].rw = false;



            //--------------------------------------------------------//
            //--------------Register 208: previous_state9--------------//
            //--------------------------------------------------------//
            reg[208].name = "Previous state9";
            // Ninth previous-state byte.
            reg[208].address = 0xD0;
            reg[208].defaultvalue = 0x00;
            reg[208].bitname[7] = "7";
            reg[208].bitname[6] = "6";
            reg[208].bitname[5] = "5";
            reg[208].bitname[4] = "4";
            reg[208].bitname[3] = "3";
            reg[208].bitname[2] = "2";
            reg[208].bitname[1] = "1";
            reg[208].bitname[0] = "0";
            reg[208].rw = false;



            //--------------------------------------------------------//
            //--------------Register 209: previous_state10-------------//
            //--------------------------------------------------------//
            reg[209].name = "Previous state10";
            // This literal has an extra space before it; the value is still 0xD1.
            reg[209].address =  0xD1;
            reg[209].defaultvalue = 0x00;
            reg[209].bitname[7] = "7";
            reg[209].bitname[6] = "6";
            reg[209].bitname[5] = "5";
            reg[209].bitname[4] = "4";
            reg[209].bitname[3] = "3";
            reg[209].bitname[2] = "2";
            reg[209].bitname[1] = "1";
            reg[209].bitname[0] = "0";
            reg[209].rw = false;


            //--------------------------------------------------------//
            //--------------Register 210: previous_state11-------------//
            //--------------------------------------------------------//
            reg[210].name = "Previous state11";
            // Eleventh previous-state byte.
            reg[210].address = 0xD2;
            reg[210].defaultvalue = 0x00;
            reg[210].bitname[7] = "7";
            reg[210].bitname[6] = "6";
            reg[210].bitname[5] = "5";
            reg[210].bitname[4] = "4";
            reg[210].bitname[3] = "3";
            reg[210].bitname[2] = "2";
            reg[210].bitname[1] = "1";
            reg[210].bitname[0] = "0";
            reg[210].rw = false;


            //--------------------------------------------------------//
            //--------------Register 211: previous_state12-------------//
            //--------------------------------------------------------//
            reg[211].name = "Previous state12";
            // Twelfth previous-state byte.
            reg[211].address = 0xD3;
            reg[211].defaultvalue = 0x00;
            reg[211].bitname[7] = "7";
            reg[211].bitname[6] = "6";
            reg[211].bitname[5] = "5";
            reg[211].bitname[4] = "4";
            reg[211].bitname[3] = "3";
            reg[211].bitname[2] = "2";
            reg[211].bitname[1] = "1";
            reg[211].bitname[0] = "0";
            reg[211].rw = false;


            //--------------------------------------------------------//
            //--------------Register 212: previous_state13-------------//
            //--------------------------------------------------------//
            reg[212].name = "Previous state13";
            // Thirteenth previous-state byte.
            reg[212].address = 0xD4;
            reg[212].defaultvalue = 0x00;
            reg[212].bitname[7] = "7";
            reg[212].bitname[6] = "6";
            reg[212].bitname[5] = "5";
            reg[212].bitname[4] = "4";
            reg[212].bitname[3] = "3";
            reg[212].bitname[2] = "2";
            reg[212].bitname[1] = "1";
            reg[212].bitname[0] = "0";
            reg[212].rw = false;


            //--------------------------------------------------------//
            //--------------Register 213: previous_state14-------------//
            //--------------------------------------------------------//
            reg[213].name = "Previous state14";
            // Fourteenth previous-state byte.
            reg[213].address = 0xD5;
            reg[213].defaultvalue = 0x00;
            reg[213].bitname[7] = "7";
            reg[213].bitname[6] = "6";
            reg[213].bitname[5] = "5";
            reg[213].bitname[4] = "4";
            reg[213].bitname[3] = "3";
            reg[213].bitname[2] = "2";
            reg[213].bitname[1] = "1";
            reg[213].bitname[0] = "0";
            reg[213].rw = false;


            //--------------------------------------------------------//
            //--------------Register 214: previous_state15-------------//
            //--------------------------------------------------------//
            reg[214].name = "Previous state15";
            // Fifteenth previous-state byte.
            reg[214].address = 0xD6;
            reg[214].defaultvalue = 0x00;
            reg[214].bitname[7] = "7";
            reg[214].bitname[6] = "6";
            reg[214].bitname[5] = "5";
            reg[214].bitname[4] = "4";
            reg[214].bitname[3] = "3";
            reg[214].bitname[2] = "2";
            reg[214].bitname[1] = "1";
            reg[214].bitname[0] = "0";
            reg[214].rw = false;


            //--------------------------------------------------------//
            //--------------Register 215: previous_state16-------------//
            //--------------------------------------------------------//
            reg[215].name = "Previous state16";
            // Sixteenth previous-state byte.
            reg[215].address = 0xD7;
            reg[215].defaultvalue = 0x00;
            reg[215].bitname[7] = "7";
            reg[215].bitname[6] = "6";
            reg[215].bitname[5] = "5";
            reg[215].bitname[4] = "4";
            reg[215].bitname[3] = "3";
            reg[215].bitname[2] = "2";
            reg[215].bitname[1] = "1";
            reg[215].bitname[0] = "0";
            reg[215].rw = false;

            //--------------------------------------------------------//
            //--------------Register 216: previous_state17---------=---//
            //--------------------------------------------------------//
            reg[216].name = "Previous state17";
            // Seventeenth previous-state byte.
            reg[216].address = 0xD8;
            reg[216].defaultvalue = 0x00;
            reg[216].bitname[7] = "7";
            reg[216].bitname[6] = "6";
            reg[216].bitname[5] = "5";
            reg[216].bitname[4] = "4";
            reg[216].bitname[3] = "3";
            reg[216].bitname[2] = "2";
            reg[216].bitname[1] = "1";
            reg[216].bitname[0] = "0";
            reg[216].rw = false;


            //--------------------------------------------------------//
            //--------------Register 217: previous_state18-------------//
            //--------------------------------------------------------//
            reg[217].name = "Previous state18";
            // Eighteenth previous-state byte.
            reg[217].address = 0xD9;
            reg[217].defaultvalue = 0x00;
            reg[217].bitname[7] = "7";
            reg[217].bitname[6] = "6";
            reg[217].bitname[5] = "5";
            reg[217].bitname[4] = "4";
            reg[217].bitname[3] = "3";
            reg[217].bitname[2] = "2";
            reg[217].bitname[1] = "1";
            reg[217].bitname[0] = "0";
            reg[217].rw = false;

            //--------------------------------------------------------//
            //--------------Register 218: previous_state19-------------//
            //--------------------------------------------------------//
            reg[218].name = "Previous state19";
            // The last previous-state slot, 218.
            reg[218].address = 0xDA;
            reg[218].defaultvalue = 0x00;
            reg[218].bitname[7] = "7";
            reg[218].bitname[6] = "6";
            reg[218].bitname[5] = "5";
            reg[218].bitname[4] = "4";
            reg[218].bitname[3] = "3";
            reg[218].bitname[2] = "2";
            reg[218].bitname[1] = "1";
            reg[218].bitname[0] = "0";
            reg[218].rw = false;

            //--------------------------------------------------------//
            //--------------Register 219: addr_offset------------------//
            //--------------------------------------------------------//
            reg[219].name = "addr_offset";
            // The final slot, 219 (0xDB). Bits 3 to 0 form a four-bit address offset, range 0 to
            // 15.
            reg[219].address = 0xDB;
            reg[219].defaultvalue = 0x00;
            reg[219].bitname[7] = "7";
            reg[219].bitname[6] = "6";
            reg[219].bitname[5] = "5";
            reg[219].bitname[4] = "4";
            reg[219].bitname[3] = "3: addr_offset 3";
            reg[219].bitname[2] = "2: addr_offset 2";
            reg[219].bitname[1] = "1: addr_offset 1";
            reg[219].bitname[0] = "0: addr_offset 0";

            // This is the only rw value chosen at run time. The slot is writable when
            // GeneralFunctions.Constants.DEMOMODE is true and read-only otherwise, so the branch
            // has the same effect as assigning DEMOMODE directly. Before this branch runs, the
            // block leaves rw at whatever value a new clsRegister starts with.
            if (GeneralFunctions.Constants.DEMOMODE)
                reg[219].rw = true;
            else
                reg[219].rw = false;
        }
    }
}

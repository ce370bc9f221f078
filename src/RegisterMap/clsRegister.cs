/*
 * Models one 8-bit register as a mutable record: name, address, writable flag, current and default
 * values, an NVM identifier, and per-bit names and values in two eight-slot arrays indexed by bit
 * position.
 */
namespace RegisterMap
{
    public class clsRegister
    {
        private string myRegName;
        private byte myAddress;
        private bool myRW;  //1 if writeable
        private byte myValue;
        private byte myDefaultValue;
        private byte myNVMID;
        /// <summary>
        /// Both arrays start with eight slots, and the names start null.
        /// </summary>
        private string[] myBitName = new string[8];
        private byte[] myBitValue = new byte[8];

        /// <summary>
        /// Writes 0 to each bit value, which matches the array's default contents. Bit names are
        /// left null.
        /// </summary>
        public clsRegister()
        {
            for (int c = 0; c < 8; c++)
            {
                myBitValue[c] = 0;
            }
        }
        public string name
        {
            get { return myRegName; }
            set { myRegName = value; }
        }
        public byte address
        {
            get { return myAddress; }
            set { myAddress = value; }
        }
        public bool rw
        {
            get { return myRW; }
            set { myRW = value; }
        }
        public byte value
        {
            get { return myValue; }
            set { myValue = value; }
        }
        public byte defaultvalue
        {
            get { return myDefaultValue; }
            set { myDefaultValue = value; }
        }
        public byte NVMID
        {
            get { return myNVMID; }
            set { myNVMID = value; }
        }
        public string[] bitname
        {
            get { return myBitName; }
            set { myBitName = value; }
        }
        /// <summary>
        /// The setter takes any array, so the eight-slot size holds only while callers keep it.
        /// </summary>
        public byte[] bitvalue
        {
            get { return myBitValue; }
            set { myBitValue = value; }
        }
    }
}

using System;
using System.IO.Ports;
using NCP81111;

namespace Comms
{
    /// <summary>
    /// Static wrapper around one shared SerialPort to the USB-serial adapter; every call writes a
    /// command frame, waits a fixed delay, then reads the adapter's reply, so calls must not
    /// overlap on the same port.
    /// </summary>
    public static class VCP
    {
        private const byte I2C_SGL = 0x53;          // 'S'
        private const byte I2C_AD1 = 0x55;          // 'U'
        private const byte I2C_AD2 = 0x56;          // 'V'
        private const byte I2C_USB = 0x5A;          // 'Z'
        private const byte REV_CMD = 0x01;
        private const int READ_DELAY1 = 10;
        private const int READ_DELAY2 = 30;
        private const int READ_DELAY3 = 100;
        public static SerialPort sp = new SerialPort();

        // Get the first available port for communication
        public static string Initialize()
        {
            string DevPort = null;
            string[] DevPorts = SerialPort.GetPortNames();
            byte FW_REV = 0;

            foreach (string DevPort1 in DevPorts)
            {
                // Close it in case it's open
                if (sp.IsOpen)
                {
                    sp.Close();
                }

                sp.PortName = DevPort1;
                sp.BaudRate = 19200;
                sp.DataBits = 8;
                sp.StopBits = StopBits.Two;
                sp.Parity = Parity.None;
                sp.RtsEnable = true;
                sp.DtrEnable = true;
                sp.Handshake = Handshake.None;
                sp.ReadBufferSize = 1024;
                sp.WriteBufferSize = 512;
                sp.ReadTimeout = 500;
                sp.WriteTimeout = 500;

                try
                {
                    // Short pause before opening, and a longer one after, give the adapter time to
                    // settle before the revision query.
                    System.Threading.Thread.Sleep(50);
                    sp.Open();
                    System.Threading.Thread.Sleep(READ_DELAY3);
                    FW_REV = GetFirmwareRevision();

                    // Only an adapter reporting firmware revision 7 through 12 is accepted; any
                    // other reply leaves DevPort null and the loop tries the next port.
                    if ((FW_REV >= 7) && (FW_REV <= 12))
                    {
                        DevPort = DevPort1;
                        break;
                    }
                    else
                    {
                        DevPort = null;
                    }
                }
                catch (Exception ex)
                {
                    if (GeneralFunctions.Constants.DEBUGMODE)
                    {
                        System.Windows.Forms.MessageBox.Show("Port " + DevPort1.ToString() + " failed to open", GeneralFunctions.Device.Name, System.Windows.Forms.MessageBoxButtons.OK);
                    }

                    // Matching on the exception message text depends on the framework's English
                    // wording; any other exception also falls through to the next port, so both
                    // paths behave the same here.
                    if (ex.Message == "The operation has timed out")
                    {
                        DevPort = null;
                        continue;
                    }
                }
            }

            // Returns null when no port answered with an accepted revision, and closes the last one
            // tried; the port that matched is left open in sp for later calls.
            if (DevPort == null && sp.IsOpen)
            {
                sp.Close();
            }
            return DevPort;
        }

        public static byte SendByte(byte DevAddr, byte Command)
        {
            byte[] buf = new byte[3];  // Buffer to send to I2C slave
            byte ret;

            buf[0] = I2C_SGL;  // Single byte command identifier
            // The device address is shifted left one bit to form the 8-bit I2C address byte with
            // the R/W bit clear; 0x48 becomes 0x90.
            buf[1] = (byte)(DevAddr * 2);
            buf[2] = Command;
            sp.Write(buf, 0, 3);
            System.Threading.Thread.Sleep(READ_DELAY1);
            ret = (byte)sp.ReadByte();
            CommErr.TotalWriteCount++;  // Update CommErr object
            CommErr.TotalSendByteCount++;

            // A status byte of 0 from the adapter means the transfer failed; any other value
            // counts as success.
            if (ret == 0)
            {
                CommErr.AddErr(CommErr.SENDBYTE);
            }

            return ret;
        }

        public static byte ReceiveByte(byte DevAddr)
        {
            byte[] buf = new byte[2];  // Buffer to send to I2C slave
            byte ret;

            buf[0] = I2C_SGL;  // Single byte command identifier
            // Shifting left and setting bit 0 marks a read; 0x48 becomes 0x91.
            buf[1] = (byte)(DevAddr * 2 + 1);
            sp.Write(buf, 0, 2);
            System.Threading.Thread.Sleep(READ_DELAY1);
            ret = (byte)sp.ReadByte();
            CommErr.TotalReadCount++;  // Update CommErr object
            CommErr.TotalReceiveByteCount++;

            return ret;
        }

        // Use when DevAddr is 8 bits wide
        public static byte WriteByte(byte DevAddr, byte AddrPtr, byte DataByte)
        {
            byte[] buf = new byte[5];  // Buffer to send to I2C slave
            byte ret;

            buf[0] = I2C_AD1;
            buf[1] = (byte)(DevAddr * 2);
            buf[2] = AddrPtr;
            buf[3] = 0x01;    // Writes 1 byte
            buf[4] = DataByte;

            // With EXCEPTIONMODE off, a timeout from Write or ReadByte propagates to the caller
            // and no counters change.
            if (!GeneralFunctions.Constants.EXCEPTIONMODE)
            {
                sp.Write(buf, 0, 5);
                System.Threading.Thread.Sleep(READ_DELAY1);
                ret = (byte)sp.ReadByte();
            }
            else  // With Exception handling mode
            {
                try
                {
                    sp.Write(buf, 0, 5);
                }
                catch
                {
                    System.Windows.Forms.MessageBox.Show("Write byte failed: Register Address =" + AddrPtr.ToString("000") + "d, Data =" + DataByte.ToString("X2") + "h", GeneralFunctions.Device.Name, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    // Returning 0 makes a failed send look like a failed transfer, but returns
                    // before the counters update, so it is not counted.
                    return 0;
                }

                System.Threading.Thread.Sleep(READ_DELAY1);

                try
                {
                    ret = (byte)sp.ReadByte();
                }
                catch
                {
                    System.Windows.Forms.MessageBox.Show("Write byte status read failed", GeneralFunctions.Device.Name, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    return 0;
                }

                if (ret == 0)
                {
                    System.Windows.Forms.MessageBox.Show("Write byte returned an error", GeneralFunctions.Device.Name, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                }
            }

            CommErr.TotalWriteCount++;  // Update CommErr object
            CommErr.TotalWriteByteCount++;

            if (ret == 0)
            {
                CommErr.AddErr(CommErr.WRITEBYTE);
            }

            return ret;
        }

        // Use when DevAddr is 8 bits wide
        public static byte ReadByte(byte DevAddr, byte AddrPtr)
        {
            byte[] buf = new byte[4];  // Buffer to send to I2C slave
            byte ret;

            // The I2C_AD1 frame is command, address byte, one register-pointer byte, byte count,
            // then data for writes.
            buf[0] = I2C_AD1;  // I2C buffered read command
            buf[1] = (byte)(DevAddr * 2 + 1);
            buf[2] = AddrPtr;
            buf[3] = 0x01;  // Reads 1 byte

            if (!GeneralFunctions.Constants.EXCEPTIONMODE)
            {
                sp.Write(buf, 0, 4);
                System.Threading.Thread.Sleep(READ_DELAY1);
                ret = (byte)sp.ReadByte();
            }
            else  // With Exception handling mode
            {
                try
                {
                    sp.Write(buf, 0, 4);
                }
                catch
                {
                    System.Windows.Forms.MessageBox.Show("Read byte failed: Register Address=" + AddrPtr.ToString("000") + "d", GeneralFunctions.Device.Name, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    return 0;
                }

                System.Threading.Thread.Sleep(READ_DELAY1);

                try
                {
                    ret = (byte)sp.ReadByte();
                }
                catch
                {
                    System.Windows.Forms.MessageBox.Show("Read byte status read failed", GeneralFunctions.Device.Name, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    return 0;
                }
            }

            CommErr.TotalReadCount++;  // Update CommErr object
            CommErr.TotalReadByteCount++;

            return ret;
        }

        // Use when DevAddr is 8 bits wide
        public static byte WriteWord(byte DevAddr, byte AddrPtr, uint DataWord)
        {
            byte[] buf = new byte[6];  // Buffer to send to I2C slave
            byte ret;

            buf[0] = I2C_AD1;
            buf[1] = (byte)(DevAddr * 2);
            buf[2] = AddrPtr;
            buf[3] = 0x02;  // Writes 2 bytes
            // Data goes out low byte first; 0x1234 is sent as 0x34 then 0x12, and bits above 16
            // are dropped.
            buf[4] = (byte)(DataWord & 0xFF);
            buf[5] = (byte)((DataWord & 0xFF00) >> 8);

            sp.Write(buf, 0, 6);
            System.Threading.Thread.Sleep(READ_DELAY2);
            ret = (byte)sp.ReadByte();
            CommErr.TotalWriteCount++;  // Update CommErr object
            CommErr.TotalWriteWordCount++;

            if (ret == 0)
            {
                CommErr.AddErr(CommErr.WRITEWORD);
            }

            return ret;
        }

        // Use when DevAddr is 8 bits wide
        public static uint ReadWord(byte DevAddr, byte AddrPtr)
        {
            byte[] buf = new byte[4];  // Buffer to send to I2C slave
            byte[] retbuf = new byte[2];  // Buffer to receive back from I2C slave
            uint ret;

            buf[0] = I2C_AD1;  // I2C buffered read command
            buf[1] = (byte)(DevAddr * 2 + 1);
            buf[2] = AddrPtr;
            buf[3] = 0x02;  // Reads 2 bytes
            sp.Write(buf, 0, 4);
            System.Threading.Thread.Sleep(READ_DELAY2);
            ReadReply(retbuf);
            CommErr.TotalReadCount++;  // Update CommErr object
            CommErr.TotalReadWordCount++;
            // Little-endian reassembly: reply bytes 0x34, 0x12 give 0x1234.
            ret = (uint)(retbuf[0] + (retbuf[1] << 8));

            return ret;
        }

        // Use when DevAddr is 8 bits wide and AddrPtr is 16 bits
        public static byte WriteByteTo2ByteAddress(byte DevAddr, uint AddrPtr, byte DataByte)
        {
            byte[] buf = new byte[6];  // Buffer to send to I2C slave
            byte ret;

            // The I2C_AD2 frame carries a 16-bit register pointer sent high byte first, unlike the
            // data, which goes low byte first; pointer 0x0102 is sent as 0x01, 0x02.
            buf[0] = I2C_AD2;
            buf[1] = (byte)(DevAddr * 2);
            buf[2] = (byte)((AddrPtr & 0xFF00) >> 8);
            buf[3] = (byte)(AddrPtr & 0xFF);
            buf[4] = 0x01;   // Writes 1 byte
            buf[5] = DataByte;
            sp.Write(buf, 0, 6);
            // Frames with a 16-bit pointer or multi-byte data wait READ_DELAY2 instead of
            // READ_DELAY1 before the reply is read.
            System.Threading.Thread.Sleep(READ_DELAY2);
            ret = (byte)sp.ReadByte();
            CommErr.TotalWriteCount++;  // Update CommErr object
            CommErr.TotalWriteByteTo2ByteAddressCount++;

            if (ret == 0)
            {
                CommErr.AddErr(CommErr.WRITEBYTETO2BYTEADDRESS);
            }

            return ret;
        }

        // Use when DevAddr is 8 bits wide and AddrPtr is 16 bits
        public static byte ReadByteFrom2ByteAddress(byte DevAddr, uint AddrPtr)
        {
            byte[] buf = new byte[5];  // Buffer to send to I2C slave
            byte ret;

            buf[0] = I2C_AD2;
            buf[1] = (byte)(DevAddr * 2 + 1);
            buf[2] = (byte)((AddrPtr & 0xFF00) >> 8);
            buf[3] = (byte)(AddrPtr & 0xFF);
            buf[4] = 0x01;   // Reads 1 byte
            sp.Write(buf, 0, 5);
            System.Threading.Thread.Sleep(READ_DELAY2);
            ret = (byte)sp.ReadByte();
            CommErr.TotalReadCount++;  // Update CommErr object
            CommErr.TotalReadByteFrom2ByteAddressCount++;

            return ret;
        }

        // Use when DevAddr is 8 bits wide and AddrPtr is 16 bits
        public static byte WriteWordTo2ByteAddress(byte DevAddr, uint AddrPtr, uint DataWord)
        {
            byte[] buf = new byte[7];  // Buffer to send to I2C slave
            byte ret;

            buf[0] = I2C_AD2;
            buf[1] = (byte)(DevAddr * 2);
            buf[2] = (byte)((AddrPtr & 0xFF00) >> 8);
            buf[3] = (byte)(AddrPtr & 0xFF);
            buf[4] = 0x02;  // Writes 2 bytes
            buf[5] = (byte)(DataWord & 0xFF);
            buf[6] = (byte)((DataWord & 0xFF00) >> 8);
            sp.Write(buf, 0, 7);
            System.Threading.Thread.Sleep(READ_DELAY2);
            ret = (byte)sp.ReadByte();
            CommErr.TotalWriteCount++;  // Update CommErr object
            CommErr.TotalWriteWordTo2ByteAddressCount++;

            if (ret == 0)
            {
                CommErr.AddErr(CommErr.WRITEWORDTO2BYTEADDRESS);
            }

            return ret;
        }

        // Use when DevAddr is 8 bits wide and AddrPtr is 16 bits
        public static uint ReadWordFrom2ByteAddress(byte DevAddr, uint AddrPtr)
        {
            byte[] buf = new byte[5];  // Buffer to send to I2C slave
            byte[] retbuf = new byte[2];  // Buffer to receive back from I2C slave
            uint ret;
            
            buf[0] = I2C_AD2;  // I2C buffered read command
            buf[1] = (byte)(DevAddr * 2 + 1);
            buf[2] = (byte)((AddrPtr & 0xFF00) >> 8);
            buf[3] = (byte)(AddrPtr & 0xFF);
            buf[4] = 0x02;  // Reads 2 bytes
            sp.Write(buf, 0, 5);
            System.Threading.Thread.Sleep(READ_DELAY2);
            ReadReply(retbuf);
            CommErr.TotalReadCount++;  // Update CommErr object
            CommErr.TotalReadWordFrom2ByteAddressCount++;

            ret = (uint)(retbuf[0] + (retbuf[1] << 8));

            return ret;
        }

        public static byte WriteDoubleWord(byte DevAddr, byte AddrPtr, ulong NVMData)
        {
            byte[] buf = new byte[8];  // Buffer to send to I2C slave
            byte ret;

            buf[0] = I2C_AD1;
            buf[1] = (byte)(DevAddr * 2);
            buf[2] = AddrPtr;
            buf[3] = 0x04;     // Writes 4 bytes
            // Only the low 32 bits of the ulong are sent, least significant byte first; 0x11223344
            // goes out as 0x44, 0x33, 0x22, 0x11.
            buf[4] = (byte)(NVMData & 0xFF);
            buf[5] = (byte)((NVMData & 0xFF00) >> 8);
            buf[6] = (byte)((NVMData & 0xFF0000) >> 16);
            buf[7] = (byte)((NVMData & 0xFF000000) >> 24);
            
            sp.Write(buf, 0, 8);
            System.Threading.Thread.Sleep(READ_DELAY2);
            ret = (byte)sp.ReadByte();
            CommErr.TotalWriteCount++;  // Update CommErr object
            CommErr.TotalWriteDoubleWordCount++;

            if (ret == 0)
            {
                CommErr.AddErr(CommErr.WRITEDOUBLEWORD);
            }

            return ret;
        }

        public static ulong ReadDoubleWord(byte DevAddr, byte AddrPtr)
        {
            byte[] buf = new byte[4];  // Buffer to send to I2C slave
            byte[] retbuf = new byte[4];  // Buffer to receive back from I2C slave
            ulong ret;

            buf[0] = I2C_AD1;
            buf[1] = (byte)(DevAddr * 2 + 1);
            buf[2] = AddrPtr;
            buf[3] = 0x04;  // Reads 4 bytes
            sp.Write(buf, 0, 4);
            System.Threading.Thread.Sleep(READ_DELAY2);
            ReadReply(retbuf);
            CommErr.TotalReadCount++;  // Update CommErr object
            CommErr.TotalReadDoubleWordCount++;

            // Four reply bytes are reassembled little-endian into the low 32 bits of the result.
            ret = ((ulong)retbuf[3] << 24) + ((ulong)retbuf[2] << 16) + ((ulong)retbuf[1] << 8) + ((ulong)retbuf[0]);
            return ret;
        }

        // Use when DevAddr is 8 bits wide and AddrPtr is 16 bits
        public static byte WriteDoubleWordTo2ByteAddress(byte DevAddr, uint AddrPtr, ulong NVMData)
        {
            byte[] buf = new byte[9];
            byte ret;

            buf[0] = I2C_AD2;
            buf[1] = (byte)(DevAddr * 2);
            buf[2] = (byte)((AddrPtr & 0xFF00) >> 8);
            buf[3] = (byte)(AddrPtr & 0xFF);
            buf[4] = 0x04;    // Writes 4 byte
            buf[5] = (byte)(NVMData & 0xFF);
            buf[6] = (byte)((NVMData & 0xFF00) >> 8);
            buf[7] = (byte)((NVMData & 0xFF0000) >> 16);
            buf[8] = (byte)((NVMData & 0xFF000000) >> 24);

            sp.Write(buf, 0, 9);
            System.Threading.Thread.Sleep(READ_DELAY2);
            ret = (byte)sp.ReadByte();
            CommErr.TotalWriteCount++;  // Update CommErr object
            CommErr.TotalWriteDoubleWordTo2ByteAddressCount++;

            if (ret == 0)
            {
                CommErr.AddErr(CommErr.WRITEDOUBLEWORDTO2BYTEADDRESS);
            }

            return ret;
        }

        // Use when DevAddr is 8 bits wide and AddrPtr is 16 bits
        public static ulong ReadDoubleWordFrom2ByteAddress(byte DevAddr, uint AddrPtr)
        {
            byte[] buf = new byte[5];  // Buffer to send to I2C slave
            byte[] retbuf = new byte[4];
            ulong ret;

            // The requested count follows retbuf.Length, so resizing the buffer keeps the frame and
            // the read consistent.
            buf[0] = I2C_AD2;
            buf[1] = (byte)(DevAddr * 2 + 1);
            buf[2] = (byte)((AddrPtr & 0xFF00) >> 8);
            buf[3] = (byte)(AddrPtr & 0xFF);
            buf[4] = (byte)(retbuf.Length);   // Reads retbuf.Length bytes
            sp.Write(buf, 0, 5);
            System.Threading.Thread.Sleep(READ_DELAY2);
            ReadReply(retbuf);
            CommErr.TotalReadCount++;  // Update CommErr object
            CommErr.TotalReadDoubleWordFrom2ByteAddressCount++;

            ret = ((ulong)retbuf[3] << 24) + ((ulong)retbuf[2] << 16) + ((ulong)retbuf[1] << 8) + ((ulong)retbuf[0]);
            return ret;
        }

        // Read returns what has arrived so far, so it is called until retbuf holds the whole reply;
        // a reply that stops short times out after ReadTimeout.
        private static void ReadReply(byte[] retbuf)
        {
            int Count = 0;
            while (Count < retbuf.Length)
            {
                Count += sp.Read(retbuf, Count, retbuf.Length - Count);
            }
        }

        /// <summary>
        /// Sends a fixed I2C_AD2 frame and returns the adapter's status byte; it updates no
        /// counters and records no error.
        /// </summary>
        public static byte HardwiredModeOffsetDisable()
        {
            byte[] buf = new byte[7];  // Hardwired mode offset disable sequence
            byte ret;

            buf[0] = I2C_AD2;  // I2C buffered write command
            buf[1] = 0x0;
            buf[2] = 0x88;
            buf[3] = 0x51;
            buf[4] = 0x2;
            buf[5] = 0x2B;
            buf[6] = 0x0;
            sp.Write(buf, 0, 7);
            System.Threading.Thread.Sleep(READ_DELAY3);
            ret = (byte)sp.ReadByte();

            return ret;
        }

        /// <summary>
        /// Sends the adapter-level revision query and returns the single reply byte; Initialize
        /// relies on it throwing on timeout for ports with no adapter.
        /// </summary>
        public static byte GetFirmwareRevision()
        {
            byte[] buf = new byte[4];  // Buffer to send to I2C slave
            byte ret;

            buf[0] = I2C_USB;
            buf[1] = REV_CMD;
            buf[2] = 0x00;
            buf[3] = 0x00;
            sp.Write(buf, 0, 4);
            System.Threading.Thread.Sleep(READ_DELAY1);
            ret = (byte)sp.ReadByte();
            if (GeneralFunctions.Constants.DEBUGMODE)
            {
                System.Windows.Forms.MessageBox.Show("Firmware revision is " + ret.ToString(), GeneralFunctions.Device.Name, System.Windows.Forms.MessageBoxButtons.OK);
            }

            return ret;
        }
    }
}

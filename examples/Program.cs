// Example start: plays the part of the program's main window, which is not in these sources, and
// joins the library's classes as that program does. It loads register settings from a text file
// (one register a line: address and value in hex) into the chip and reads them back, writes and
// reads one NVM word, reads the status word, then shows the control loop's Bode plots.
//   mono Example.exe REGISTERS.txt [SAVED.txt] [-demo]
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Windows.Forms;
using BodePlots;
using Comms;
using FileAccess;
using GeneralFunctions;
using NCP81111;
using RegisterMap;
using User_NVM_Commands;

namespace Example
{
    public static class Program
    {
        // The chip's address on the adapter stand-in (stubs/adapter.sh starts it at 0x20).
        private const byte CHIP_ADDRESS = 0x20;
        private const byte NVM_ADDRESS = 5;
        private const ulong NVM_WORD = 0x12345678;
        // BodeIDs of Response
        private const int CONTROL_LOOP_DROOP_OPEN1 = 3;
        private const int CONTROL_LOOP_DROOP_CLOSED1 = 5;

        /// <summary>
        /// Windows Forms needs its UI thread in a single-threaded apartment, and this marks Main's
        /// thread so for Application.Run and the forms below.
        /// </summary>
        [STAThread]
        public static int Main(string[] args)
        {
            // '-demo' may stand anywhere among the arguments. Every other argument is a path,
            // taken in the order given: the first is the register file, the second, if any, is the
            // save file, and any further ones are ignored.
            List<string> files = new List<string>();
            foreach (string arg in args)
            {
                if (arg == "-demo")
                {
                    Constants.DEMOMODE = true;
                }
                else
                {
                    files.Add(arg);
                }
            }
            // Exit code 2 means no register file was named, for example with only '-demo'. 1 means
            // no adapter answered, and 0 means a full run.
            if (files.Count == 0)
            {
                Console.WriteLine("usage: Example.exe REGISTERS.txt [SAVED.txt] [-demo]");
                return 2;
            }

            // Every DeviceIO call below passes Device.Address, so it is set before any of them.
            // The maps and counters are set up here too, since LoadRegisters reads RegMap.reg and
            // Main prints CommErr's counts.
            Device.Name = "NCP81111";
            Device.Address = CHIP_ADDRESS;
            RegMap.Initialize();
            NVMRegMap.InitializeNVM();
            Thermistor.InitThermistor();
            CommErr.InitCommErr();

            // In demo mode no port is searched for. DemoModeTests shows DeviceIO then works on
            // in-memory images and counts no transfers, so the counts printed below stay 0.
            if (Constants.DEMOMODE)
            {
                Console.WriteLine("Demo mode: no adapter is used");
            }
            else
            {
                // Initialize returns the name of the port whose adapter answered, or null when
                // none did. DeviceTests shows it leaves VCP.sp open on that port.
                string port = VCP.Initialize();
                if (port == null)
                {
                    Console.WriteLine("No USB-I2C adapter answered on any serial port");
                    return 1;
                }
                Console.WriteLine("Adapter found on " + port);
            }

            LoadRegisters(files[0], files.Count > 1 ? files[1] : null);

            DeviceIO.TEST_NVM_WRITE(Device.Address, NVM_ADDRESS, NVM_WORD);
            Console.WriteLine("NVM word " + NVM_ADDRESS + ": 0x" + DeviceIO.TEST_NVM_READ(Device.Address, NVM_ADDRESS).ToString("X8"));
            // Device.StatusRegs is printed rather than status: as DeviceTests shows, the read
            // fills Device.StatusRegs itself, with the low byte of the status word at index 0.
            byte[] status = Device.StatusRegs;
            DeviceIO.TEST_READ_STATUS_CURRENT(Device.Address, ref status);
            Console.WriteLine("Status registers: 0x" + Device.StatusRegs[0].ToString("X2") + " 0x" + Device.StatusRegs[1].ToString("X2"));
            Console.WriteLine("Reads: " + CommErr.TotalReadCount + ", " + CommErr.TotalReadErrCount + " failed; writes: " + CommErr.TotalWriteCount + ", " + CommErr.TotalWriteErrCount + " failed");

            Application.Run(BodeWindow());
            return 0;
        }

        private static void LoadRegisters(string path, string savePath)
        {
            // Splitting on both CRLF and LF reads files with either line ending. A final newline
            // leaves an empty last line, which is skipped below because it has no fields.
            string[] lines = FileIO.ReadTextFile(path).Split(new[] { "\r\n", "\n" }, StringSplitOptions.None);
            // Addresses are kept in file order, duplicates included, so a register named twice is
            // read back twice, each time showing the later value.
            List<byte> written = new List<byte>();
            frmLoadFileProgress progress = new frmLoadFileProgress();
            progress.Show();
            for (int i = 0; i < lines.Length; i++)
            {
                // Integer percentage of lines handled: with 4 lines it goes 25, 50, 75, 100. Split
                // always returns at least one line, so the division never meets zero.
                progress.ProgressValue = (i + 1) * 100 / lines.Length;
                // The loop runs on the UI thread, so the progress form repaints only when DoEvents
                // lets it.
                Application.DoEvents();
                // A null separator splits on any whitespace and RemoveEmptyEntries drops the gaps.
                // Spaces or tabs may therefore separate the fields, and anything after the second,
                // such as the name a saved line carries, is ignored.
                string[] fields = lines[i].Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
                int addr;
                byte value;
                if (fields.Length == 0)
                {
                    continue;
                }
                // Both fields are hex with no prefix: '1F 0A' gives register 0x1F the value 0x0A.
                // '0x1F', a value above FF, or an address past the register map skips the line.
                if (fields.Length < 2 || !int.TryParse(fields[0], NumberStyles.HexNumber, null, out addr) || addr >= RegMap.reg.Length
                    || !byte.TryParse(fields[1], NumberStyles.HexNumber, null, out value))
                {
                    Console.WriteLine("Line " + (i + 1) + " names no register: skipped");
                    continue;
                }
                if (!RegMap.reg[addr].rw)
                {
                    Console.WriteLine("Line " + (i + 1) + ": " + RegMap.reg[addr].name + " is read-only: skipped");
                    continue;
                }
                progress.InfoText = "Loading " + RegMap.reg[addr].name + "...";
                // The address is recorded whatever the write returns, so a failed write shows only
                // in the readback value and in CommErr's counts.
                DeviceIO.USER_REG_WRITE(Device.Address, (byte)addr, value);
                written.Add((byte)addr);
            }
            progress.Close();

            if (savePath != null)
            {
                FileIO.WriteTextFile(savePath, "");
            }
            // Readback starts only after every write, so each value is the chip's state after the
            // whole file.
            foreach (byte addr in written)
            {
                // Address and value first, so that a saved file loads again.
                string line = addr.ToString("X2") + " " + DeviceIO.USER_REG_READ(Device.Address, addr).ToString("X2") + " " + RegMap.reg[addr].name;
                Console.WriteLine(line);
                if (savePath != null)
                {
                    FileIO.WriteLineToFile(savePath, line);
                }
            }
        }

        // The control loop's components, all in one place: a two-phase buck from 12 V to 1 V at
        // 500 kHz.
        private static void SetLoopValues()
        {
            ResponseVars.Selected_PS = 0;
            ResponseVars.PS0.PhaseCount = 2;
            ResponseVars.PS0.RampCurrent = 20e-6;
            ResponseVars.PS0.Divisor = 1;
            ResponseVars.PS0.Divisor2 = 2;
            ResponseVars.PS0.R1 = 1e3;

            ResponseVars.Filter_LOUT = 150e-9;
            ResponseVars.Filter_DCR = 0.5e-3;
            ResponseVars.Filter_RDSON = 1e-3;
            ResponseVars.Filter_X = 10;
            ResponseVars.Filter_CCER = 22e-6;
            ResponseVars.Filter_ESRCER = 3e-3;
            ResponseVars.Filter_ESLCER = 0.5e-9;
            ResponseVars.Filter_Y = 3;
            ResponseVars.Filter_CBULK = 470e-6;
            ResponseVars.Filter_ESRBULK = 10e-3;
            ResponseVars.Filter_ESLBULK = 1e-9;

            ResponseVars.ErrAmp_R2 = 1e3;
            ResponseVars.ErrAmp_R3 = 1e3;
            ResponseVars.ErrAmp_C1 = 1e-9;
            ResponseVars.ErrAmp_C2 = 10e-12;
            ResponseVars.ErrAmp_Ai = 1;
            ResponseVars.ErrAmp_gm = 1e-4;
            ResponseVars.ErrAmp_Vramp = 1;
            ResponseVars.ErrAmp_Ccap = 1e-9;

            ResponseVars.General_Vin = 12;
            ResponseVars.General_Vout = 1;
            ResponseVars.General_Fs = 500e3;
            ResponseVars.General_Treset = 50e-9;
            ResponseVars.General_Vreset = 0.5;
            ResponseVars.General_RampCap = 10e-12;
            ResponseVars.General_AVP = 1;
            ResponseVars.General_Atherm = 1;
            ResponseVars.General_Td = 100e-9;
        }

        private static Form BodeWindow()
        {
            // The loop values are set before the plots are made, so whatever the plots draw from
            // ResponseVars uses these values.
            SetLoopValues();
            Form form = new Form();
            form.Text = Device.Name + " control loop";
            form.ClientSize = new Size(520, 620);
            PictureBox gainBox = new PictureBox();
            gainBox.SetBounds(10, 10, 500, 290);
            PictureBox phaseBox = new PictureBox();
            phaseBox.SetBounds(10, 320, 500, 290);
            form.Controls.Add(gainBox);
            form.Controls.Add(phaseBox);

            // Each plot draws into its box only when the box's Paint event calls the plot's Paint;
            // the two handlers below make that link.
            BodeGain gain = new BodeGain(gainBox, "Loop gain: open (blue), closed (red)");
            gain.AddGainPlot(CONTROL_LOOP_DROOP_OPEN1, Color.Blue, 2, DashStyle.Solid);
            gain.AddGainPlot(CONTROL_LOOP_DROOP_CLOSED1, Color.Red, 2, DashStyle.Dash);
            gainBox.Paint += (sender, e) => gain.Paint(e);

            BodePhase phase = new BodePhase(phaseBox, "Loop phase: open (blue), closed (red)");
            phase.AddPhasePlot(CONTROL_LOOP_DROOP_OPEN1, Color.Blue, 2, DashStyle.Solid);
            phase.AddPhasePlot(CONTROL_LOOP_DROOP_CLOSED1, Color.Red, 2, DashStyle.Dash);
            phaseBox.Paint += (sender, e) => phase.Paint(e);
            return form;
        }
    }
}

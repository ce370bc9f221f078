/*
 * Draws a phase-versus-log-frequency Bode chart into a WinForms PictureBox and computes the
 * complex frequency responses it plots. BodePhase owns an off-screen bitmap and a set of label
 * controls. Callers register curves by ID with AddPhasePlot and then call Paint from the box's
 * paint handler. Paint sweeps each registered ID through Response.Phase, fits a 45° grid around
 * the result and draws the chart. Response evaluates each ID as a complex value built from the
 * static parameters in ResponseVars, combining simpler IDs into loop transfer functions, with
 * Complex supplying the arithmetic. Because ResponseVars is global static state, any change to it
 * shows up on the next Paint.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace BodePlots
{
    /// <summary>
    /// Holds layout, styling and the curve list for one phase chart; the label controls and bitmap
    /// are created once in the constructor and reused by every Paint.
    /// </summary>
    public class BodePhase
    {
        /// <summary>
        /// log10 of the lowest frequency shown, so the axis starts at 10^3; with NumDecades at 4 it
        /// ends at 10^7.
        /// </summary>
        private int FirstDecade = 3;
        private int NumDecades = 4;

        /// <summary>
        /// Degrees between horizontal grid lines and between phase labels; the vertical bounds are
        /// snapped to steps of this size.
        /// </summary>
        private int PhaseResolution = 45;

        /// <summary>
        /// Vertical range chosen by GetPhaseMinMax: bounds in degrees plus the count of grid levels
        /// from max down to min, both ends included.
        /// </summary>
        private struct _MinMax
        {
            public double max;
            public double min;
            public int NumLevels;
        }
        /// <summary>
        /// Pixel margins between the PictureBox edge and the plot rectangle; the left one leaves
        /// room for the phase labels.
        /// </summary>
        private int LeftBorder = 50;
        private int RightBorder = 20;
        private int TopBorder = 20;
        private int LowerBorder = 23;
        /// <summary>
        /// Sweep step in log10 of frequency for solid curves, i.e. 200 samples per decade.
        /// </summary>
        private double BodeIncrement = 0.005;
        /// <summary>
        /// Coarser step for every non-solid dash style, 20 samples per decade.
        /// </summary>
        private double DotBodeIncrement = 0.05;


        /// <summary>
        /// Single shared pen; each drawing method sets its color, dash style and width first,
        /// because the method before it leaves them changed.
        /// </summary>
        private Pen myPen = new Pen(Color.Black);
        private Color GridColor = Color.LightSteelBlue;
        private Color BodeBackColor = Color.White;

        private struct _PlotInfo
        {
            public int PlotID;
            public Color PlotColor;
            public DashStyle PlotDashStyle;
            public int PlotWidth;
        }
        /// <summary>
        /// Curves in drawing order; GetPhaseMinMax reads element 0, so at least one curve must be
        /// added before Paint.
        /// </summary>
        private List<_PlotInfo> PlotInfoList = new List<_PlotInfo>();
        private Bitmap Phase_Bitmap;
        /// <summary>
        /// Fixed pool of phase-axis labels; PlacePhaseLabels fills the first NumLevels and blanks
        /// the rest, so NumLevels must not exceed 30.
        /// </summary>
        private Label[] PhaseLabel = new Label[30];
        /// <summary>
        /// Decade labels; NumDecades + 1 of them are used, five with the defaults.
        /// </summary>
        private Label[] PhaseFreqLabel = new Label[11];
        private Label PhaseTitle = new Label();
        private String myTitle;
        /// <summary>
        /// Plot-area size in pixels, fixed from the PictureBox size at construction; the bitmap is
        /// sized the same way, so later resizing of the box is not picked up.
        /// </summary>
        private double Xrange;
        private double Yrange;

        /// <summary>
        /// Builds the bitmap and all labels from the box's current size, centers the title and
        /// places the frequency labels once, since the frequency axis never changes; phase labels
        /// are positioned by every Paint instead.
        /// </summary>
        public BodePhase(PictureBox Phase, String Title)
        {
            myTitle = Title;
            Phase.BackColor = BodeBackColor;
            Phase_Bitmap = new Bitmap(Phase.Width, Phase.Height, System.Drawing.Imaging.PixelFormat.Format32bppRgb);

            //Creating PhaseLabel
            for (int z = 0; z < PhaseLabel.Length; z++)
            {
                PhaseLabel[z] = new Label();
                PhaseLabel[z].AutoSize = false;
                PhaseLabel[z].Height = 14;
                PhaseLabel[z].Width = 40;
                // Placeholder position; PlacePhaseLabels moves each label on every Paint.
                PhaseLabel[z].Location = new Point(10, 10);
                PhaseLabel[z].Font = new Font(PhaseLabel[z].Font, FontStyle.Regular);
                PhaseLabel[z].TextAlign = ContentAlignment.MiddleRight;
                Phase.Controls.Add(PhaseLabel[z]);
            }

            for (int z = 0; z < PhaseFreqLabel.Length; z++)
            {
                PhaseFreqLabel[z] = new Label();
                PhaseFreqLabel[z].AutoSize = true;                
                PhaseFreqLabel[z].Location = new Point(10, 10);                
                PhaseFreqLabel[z].Font = new Font(PhaseFreqLabel[z].Font, FontStyle.Regular);
                PhaseFreqLabel[z].TextAlign = ContentAlignment.TopCenter;                
                Phase.Controls.Add(PhaseFreqLabel[z]);
            }

            Xrange = (Phase.Width - LeftBorder - RightBorder);
            Yrange = (Phase.Height - TopBorder - LowerBorder);

            Phase.Controls.Add(PhaseTitle);
            PhaseTitle.AutoSize = false;
            PhaseTitle.Width = 270;
            PhaseTitle.Height = 14;

            PhaseTitle.Font = new Font(PhaseTitle.Font, FontStyle.Bold);
            PhaseTitle.TextAlign = ContentAlignment.TopCenter;
            PhaseTitle.Text = myTitle;
            // Centers the 270-pixel title over the plot area, e.g. Xrange 400 gives 200 + 50 - 135
            // = 115.
            PhaseTitle.Location = new Point((int)((Xrange / 2) + LeftBorder - (PhaseTitle.Width / 2)), 5);
            PhaseTitle.BringToFront();
            PlaceFreqLabels(ref Phase);
        }

        /// <summary>
        /// Registers one curve whose PlotID is a Response BodeID; duplicate IDs are not filtered,
        /// so such a curve is drawn twice.
        /// </summary>
        public void AddPhasePlot(int PlotID, Color PlotColor, int PlotWidth, DashStyle PlotDashStyle)
        {
            _PlotInfo PlotInfo = new _PlotInfo();
            PlotInfo.PlotID = PlotID;
            PlotInfo.PlotColor = PlotColor;
            PlotInfo.PlotDashStyle = PlotDashStyle;
            PlotInfo.PlotWidth = PlotWidth;

            PlotInfoList.Add(PlotInfo);
        }

        /// <summary>
        /// Puts one label under each decade boundary, horizontally centered on its x position;
        /// labels beyond NumDecades are blanked.
        /// </summary>
        private void PlaceFreqLabels(ref PictureBox BodePhase)
        {
            double Position;

            for (int j = 0; j <= NumDecades; j++)
            {
                Position = F2X(Math.Pow(10, (FirstDecade + j)));
                PhaseFreqLabel[j].Text = GetFreqLabel(Math.Pow(10, (FirstDecade + j)));
                // Height - TopBorder + 3 lands a few pixels below the plot's lower edge at Height
                // - LowerBorder, because LowerBorder is 3 larger than TopBorder.
                PhaseFreqLabel[j].Location = new Point((int)(Position - PhaseFreqLabel[j].Width / 2), BodePhase.Height - TopBorder + 3);
            }
            for (int j = (NumDecades + 1); j < PhaseFreqLabel.Length; j++)
            {
                PhaseFreqLabel[j].Text = "";
            }
        }

        /// <summary>
        /// Maps a frequency to pixel x on a log scale, e.g. with Xrange 400, 10^5 gives 400 * (5 -
        /// 3) / 4 + 50 = 250; returns 0 when NumDecades is 0.
        /// </summary>
        private double F2X(double freq)
        {
            double X = 0;
            if (NumDecades != 0)
            {
                X = (Xrange * ((Math.Log10(freq)) - FirstDecade)) / NumDecades;
                X = X + LeftBorder;
            }
            return X;
        }


        /// <summary>
        /// Maps degrees to pixel y with max at the top edge and min at the bottom, e.g. bounds 180
        /// and -180 with Yrange 200 put 0° at 100 + 20 = 120; equal bounds put everything on the
        /// top edge.
        /// </summary>
        private double Phase2Y(double Phase, _MinMax  Phase_minmax)
        {
            double Y;
            if (Phase_minmax.max!= Phase_minmax.min)
            {
                Y = (Yrange) * (Phase_minmax.max - Phase) / (Phase_minmax.max - Phase_minmax.min);
            }
            else
            {
                Y = 0;
            }
            return Y + TopBorder;
        }

        /// <summary>
        /// Divides by 1000 while the integer decade exceeds 2, counting the steps to choose an SI
        /// prefix, e.g. 10000 becomes 10 after one step, giving "10k", while 100 stays "100"; more
        /// than five steps get no prefix.
        /// </summary>
        private string GetFreqLabel(double Freq)
        {
            int decade;
            int unitCount = 0;
            decade = (int)Math.Log10(Freq);
            while (decade > 2)
            {
                Freq = Freq / 1000;
                decade = (int)Math.Log10(Freq);
                unitCount++;
            }
            string s;
            switch (unitCount)
            {
                case 0: s = ""; break;
                case 1: s = "k"; break;
                case 2: s = "M"; break;
                case 3: s = "G"; break;
                case 4: s = "T"; break;
                case 5: s = "P"; break;
                default: s = ""; break;
            }
            return Freq.ToString() + s;
        }


        /// <summary>
        /// Renders the whole chart into Phase_Bitmap and copies it to the control in one DrawImage.
        /// The grid is drawn before the curves so curves sit on top, the bounds are found before
        /// the horizontal grid and labels that use them, and the boundary is drawn last over any
        /// curve ends at the edges. Every call resweeps all curves.
        /// </summary>
        public void Paint(PaintEventArgs e)
        {
            using (Graphics g = Graphics.FromImage(Phase_Bitmap))
            {
                _MinMax Phase_minmax = new _MinMax();
                g.Clear(BodeBackColor);
                DrawPhaseFreqGrid(g);
                GetPhaseMinMax(ref Phase_minmax);
                DrawPhaseGrid(g, Phase_minmax);
                PlacePhaseLabels(Phase_minmax);
                PlotPhase(g,Phase_minmax);
                DrawPhaseBoundary(g);

                Graphics graphics = e.Graphics;

                try
                {
                    graphics.DrawImage(Phase_Bitmap, 0, 0, Phase_Bitmap.Width, Phase_Bitmap.Height);
                }
                catch (Exception error)
                {
                    String test = error.Message;
                }
            }
        }

        /// <summary>
        /// Draws vertical lines at 1× through 9× each decade, which gives the uneven log spacing;
        /// the end of the top decade is covered by the right side of the boundary rectangle.
        /// </summary>
        private void DrawPhaseFreqGrid(System.Drawing.Graphics g)
        {
            myPen.Color = GridColor;
            myPen.DashStyle = DashStyle.Solid;
            myPen.Width = 1;

            for (int i = 0; i < NumDecades; i++)
            {
                for (int j = 0; j < 9; j++)
                {
                    double position = F2X((j + 1) * Math.Pow(10, i + FirstDecade));
                    g.DrawLine(myPen, (int)position, TopBorder, (int)position, (int)(TopBorder + Yrange));
                }
            }
        }

        /// <summary>
        /// Sweeps every registered curve over the whole axis for its extreme phases, seeding from
        /// curve 0 at the start frequency instead of sentinel values, then moves both bounds
        /// outward to grid levels so the curves sit inside the frame with a margin.
        /// </summary>
        private void GetPhaseMinMax(ref _MinMax  Phase) {
            double max = Response.Phase(Math.Pow(10, FirstDecade), PlotInfoList[0].PlotID, true);
            double min = max;
            double value;
            for (int i = 0; i < PlotInfoList.Count; i++)
            {
                double logFreq;
                for (logFreq = FirstDecade; logFreq <= (FirstDecade + NumDecades); logFreq = logFreq + BodeIncrement)
                {                    
                    value = Response.Phase(Math.Pow(10,logFreq), PlotInfoList[i].PlotID, false);
                    if (value > max)
                    {
                        max = value;
                    }
                    if (value < min)
                    {
                        min = value;
                    }
                }
            }
            Phase.max = Math.Round(max);
            Phase.min = Math.Round(min);
            // Each bound moves at least one full step past its rounded value; an exact multiple
            // moves exactly one step, e.g. max 90 becomes 135 and min -90 becomes -135.
            if (Phase.max >= 0)
            {
                Phase.max = ((Phase.max % PhaseResolution) != 0) ? (Phase.max + 90 - (Phase.max % PhaseResolution)) : (Phase.max + PhaseResolution);
            }
            else {
                // A negative max is raised to the next multiple above it: in C# -100 % 45 is -10,
                // so -100 + 45 + 10 = -45.
                Phase.max = ((Phase.max % PhaseResolution) != 0) ? (Phase.max + PhaseResolution - (Phase.max % PhaseResolution)) : (Phase.max + PhaseResolution);
            }
            if (Phase.min >= 0)
            {
                // A positive min drops to one step below the multiple under it, e.g. 100 - 45 - 10
                // = 45.
                Phase.min = ((Phase.min % PhaseResolution) != 0) ? (Phase.min - PhaseResolution - (Phase.min % PhaseResolution)) : (Phase.min - PhaseResolution);
            }
            else
            {
                Phase.min = ((Phase.min % PhaseResolution) != 0) ? (Phase.min - 90 - (Phase.min % PhaseResolution)) : (Phase.min - PhaseResolution);
            }
            // Level count includes both ends, e.g. 180 down to -180 gives 1 + 360 / 45 = 9; since
            // each bound moved at least one step outward, it is never below 3.
            Phase.NumLevels = (int)((1 + (System.Math.Abs(Phase.max - Phase.min) / PhaseResolution)));
        }

        /// <summary>
        /// Draws only the interior levels, index 1 to NumLevels - 2, because the top and bottom
        /// levels coincide with the boundary rectangle.
        /// </summary>
        private void DrawPhaseGrid(System.Drawing.Graphics g, _MinMax Phaseminmax)
        {
            myPen.Color = GridColor;
            myPen.DashStyle = DashStyle.Solid;
            myPen.Width = 1;
            int index;
            double Spacing = Yrange / (Phaseminmax.NumLevels - 1);

            for (index = 1; index < Phaseminmax.NumLevels - 1; index++)
            {
                g.DrawLine(myPen, LeftBorder, (int)((index * Spacing) + TopBorder), (int)(LeftBorder + Xrange), (int)((index * Spacing) + TopBorder));
            }
        }

        /// <summary>
        /// Labels run downward from max in PhaseResolution steps, one per level, each centered
        /// vertically on its grid line; e.g. 9 levels with Yrange 200 give 25-pixel spacing.
        /// </summary>
        private void PlacePhaseLabels(_MinMax Phase_minmax)
        {
            double Spacing=Yrange/(Phase_minmax.NumLevels-1);
            for (int index = 0; index < Phase_minmax.NumLevels; index++)
            {
                PhaseLabel[index].Text = (Phase_minmax.max - (index * PhaseResolution)).ToString() + "°";
                PhaseLabel[index].Location = new Point(5, (int)(index * Spacing + TopBorder - (PhaseLabel[index].Height / 2)));
            }
            for (int index = Phase_minmax.NumLevels; index < PhaseLabel.Length; index++)
            {
                PhaseLabel[index].Text = "";
            }
        }

        /// <summary>
        /// Draws each curve as a chain of short segments between consecutive sample points, with
        /// the pen restyled per curve.
        /// </summary>
        private void PlotPhase(System.Drawing.Graphics g, _MinMax Phase_minmax)
        {
            for (int n = 0; n < PlotInfoList.Count; n++)
            {
                myPen.DashStyle = PlotInfoList[n].PlotDashStyle;
                myPen.Width = PlotInfoList[n].PlotWidth;
                myPen.Color = PlotInfoList[n].PlotColor;

                int Current_X;
                int Prev_X=(int)F2X(Math.Pow(10, FirstDecade));
                int Current_Y;
                // The first segment starts at the start frequency's own point, so the chain has no
                // jump from an unset position.
                int Prev_Y = (int)Phase2Y(Response.Phase(Math.Pow(10, FirstDecade), PlotInfoList[n].PlotID, true), Phase_minmax);
                double logFreq;
                double freq;
                double Angle;
                // Non-solid curves are sampled at DotBodeIncrement, ten times coarser than solid
                // ones.
                for (logFreq = FirstDecade; logFreq <= (FirstDecade + NumDecades); logFreq = logFreq + (myPen.DashStyle == DashStyle.Solid ? BodeIncrement : DotBodeIncrement))
                {                 
                    freq = Math.Pow(10, logFreq);
                    Angle = Response.Phase(freq, PlotInfoList[n].PlotID, false);
                    Current_X = (int)F2X(freq);
                    Current_Y = (int)Phase2Y(Angle, Phase_minmax);
                    // A segment is drawn only when its end point's phase is at or above the lower
                    // bound; the previous point still advances, so the next segment starts from
                    // the skipped sample.
                    if (Angle >= Phase_minmax.min)
                    {
                        g.DrawLine(myPen, Prev_X, Prev_Y, Current_X, Current_Y);
                    }
                    Prev_X = Current_X;
                    Prev_Y = Current_Y;
                }
            }
        }
        /// <summary>
        /// Frames the plot rectangle in black over everything drawn before.
        /// </summary>
        private void DrawPhaseBoundary(System.Drawing.Graphics g)
        {
            myPen.Color = Color.Black;
            myPen.DashStyle = DashStyle.Solid;
            myPen.Width = 1;

            Rectangle rect = new Rectangle(LeftBorder, TopBorder, (int)Xrange, (int)Yrange);
            g.DrawRectangle(myPen, rect);

        }

    }


    /// <summary>
    /// Computes complex transfer functions selected by a BodeID and reduces them to phase or dB
    /// gain, reading every input from ResponseVars.
    /// </summary>
    public static class Response
    {
        //BodeID
        private const int OUTPUT_FILTER = 0;
        private const int ERRAMP1 = 1;
        private const int ERRAMP2 = 2;
        private const int CONTROL_LOOP_DROOP_OPEN1 = 3;
        private const int CONTROL_LOOP_DROOP_OPEN2 = 4;
        private const int CONTROL_LOOP_DROOP_CLOSED1 = 5;
        private const int CONTROL_LOOP_DROOP_CLOSED2 = 6;
        private const int DROOP_VOLTAGE = 7;
        private const int DROOP_CURRENT = 8;
        private const int PHASE_DELAY = 9;

        /// <summary>
        /// Returns dB magnitude; an all-zero result, as from an unknown ID, gives Math.Log10(0),
        /// which is negative infinity.
        /// </summary>
        public static double Gain(double f, int BodeID)
        {
            return Complex.dBMag(CalcComplexResult(f, BodeID));
        }

        /// <summary>
        /// Returns degrees in the -180 to 180 range from Math.Atan2, so phases beyond ±180 wrap
        /// around instead of accumulating.
        /// </summary>
        public static double Phase(double f, int BodeID, bool InitFreq)
        {
            return Complex.Angle(CalcComplexResult(f, BodeID));
        }

        /// <summary>
        /// Evaluates one transfer function at frequency f, using omega = 2πf. Composite IDs call
        /// this method again for their parts and recompute each part on every call; the calls only
        /// go from loop IDs to simpler ones, so they end.
        /// </summary>
        private static comp CalcComplexResult(double f, int BodeID){
            comp zFilter;
            comp zc, zDCR, zESR_CCER, zESR_CBULK, zSum, zD;
            double a, b, c, d, e, fVal, g, h, omega;
            int PhaseCount, DivisorVal, DivisorVal2;
            List<comp> Num = new List<comp>();
            double Rclamp;
            
            Int32 Selected_Ps = ResponseVars.Selected_PS;

            omega = 2 * Math.PI * f;

            switch (BodeID)
            {
                case OUTPUT_FILTER:                    
                    // Selected_PS 0 and 1 pick PS0 and PS1; every other value uses PS23.
                    if (Selected_Ps == 0)
                    {
                        PhaseCount = ResponseVars.PS0.PhaseCount;
                    }
                    else if (Selected_Ps == 1)
                    {
                        PhaseCount = ResponseVars.PS1.PhaseCount;
                    }
                    else
                    {
                        PhaseCount = ResponseVars.PS23.PhaseCount;
                    }
                    // c + jd is the series path: switch resistance plus inductor DCR, with DCR and
                    // inductance divided by PhaseCount as for that many identical phases in
                    // parallel.
                    c = ResponseVars.Filter_RDSON + ResponseVars.Filter_DCR / PhaseCount;
                    d = omega * ResponseVars.Filter_LOUT / PhaseCount;
                    if (ResponseVars.Filter_X != 0)
                    {
                        // a + jb is the impedance of Filter_X identical capacitors in parallel:
                        // one capacitor's ESR + j(ωESL - 1/(ωC)) divided by the count.
                        a = ResponseVars.Filter_ESRCER / ResponseVars.Filter_X;
                        b = omega * ResponseVars.Filter_ESLCER / ResponseVars.Filter_X - 1 / (omega * ResponseVars.Filter_CCER * ResponseVars.Filter_X);
                    }
                    else
                    {
                        // With zero capacitors in the bank (X of 0), the branch impedance is
                        // forced very large, so its contribution to the divisions below becomes
                        // negligible. The same applies to Y below.
                        a = 10E+19;
                        b = 10E+19 * (omega * ResponseVars.Filter_ESLCER - 1 / (omega * ResponseVars.Filter_CCER));
                    }
                    if (ResponseVars.Filter_Y != 0)
                    {
                        e = ResponseVars.Filter_ESRBULK / ResponseVars.Filter_Y;
                        fVal = omega * ResponseVars.Filter_ESLBULK / ResponseVars.Filter_Y - 1 / (omega * ResponseVars.Filter_CBULK * ResponseVars.Filter_Y);
                    }
                    else
                    {
                        e = 10E+19;
                        fVal = 10E+19 * (omega * ResponseVars.Filter_ESLBULK - 1 / (omega * ResponseVars.Filter_CBULK));
                    }
                    zc = Complex.ToComplex(c, d);
                    zESR_CCER = Complex.ToComplex(a, b);
                    zESR_CBULK = Complex.ToComplex(e, fVal);
                    // The result is 1 / (1 + Zs/Zcer + Zs/Zbulk), the divider from the series
                    // impedance into the two capacitor banks in parallel; zDCR and zESR_CBULK are
                    // reused to hold the two ratios.
                    zDCR = Complex.Div(zc, zESR_CCER);
                    zESR_CBULK = Complex.Div(zc, zESR_CBULK);
                    zSum = Complex.Add(zDCR, zESR_CBULK);
                    zSum.re = zSum.re + 1;
                    zc = Complex.ToComplex(1, 0);
                    return Complex.Div(zc, zSum);
                case ERRAMP1:
                    if (Selected_Ps == 0)
                    {
                        DivisorVal = ResponseVars.PS0.Divisor;
                        Rclamp = ResponseVars.PS0.R1;
                    }
                    else if (Selected_Ps == 1)
                    {
                        DivisorVal = ResponseVars.PS1.Divisor;
                        Rclamp = ResponseVars.PS1.R1;
                    }
                    else
                    {
                        DivisorVal = ResponseVars.PS23.Divisor;
                        Rclamp = ResponseVars.PS23.R1;
                    }
                    // zc sums 1/R2, the admittance of R3 in series with C1 (jωC1 / (1 + jωC1R3),
                    // whose real part is b·c/h and imaginary part b/h) and the imaginary term
                    // -Ai·gm / (ω·Divisor·Vramp·Ccap); the result is zc divided by -(1/Rclamp +
                    // jωC2).
                    a = 1 / ResponseVars.ErrAmp_R2;
                    b = omega * ResponseVars.ErrAmp_C1;
                    c = omega * ResponseVars.ErrAmp_C1 * ResponseVars.ErrAmp_R3;
                    d = ResponseVars.ErrAmp_Ai * ResponseVars.ErrAmp_gm;
                    e = omega * DivisorVal * ResponseVars.ErrAmp_Vramp * ResponseVars.ErrAmp_Ccap;
                    fVal = -1 / Rclamp;
                    g = -omega * ResponseVars.ErrAmp_C2;

                    h = 1 + c * c;
                    zc = Complex.ToComplex(a + b * c / h, b / h - d / e);
                    zFilter = Complex.ToComplex(fVal, g);

                    return Complex.Div(zc, zFilter);
                // Same computation as ERRAMP1, except the ramp divisor comes from Divisor2.
                case ERRAMP2:
                    if (Selected_Ps == 0)
                    {
                        DivisorVal2 = ResponseVars.PS0.Divisor2;
                        Rclamp = ResponseVars.PS0.R1;
                    }
                    else if (Selected_Ps == 1)
                    {
                        DivisorVal2 = ResponseVars.PS1.Divisor2;
                        Rclamp = ResponseVars.PS1.R1;
                    }
                    else
                    {
                        DivisorVal2 = ResponseVars.PS23.Divisor2;
                        Rclamp = ResponseVars.PS23.R1;
                    }
                    a = 1 / ResponseVars.ErrAmp_R2;
                    b = omega * ResponseVars.ErrAmp_C1;
                    c = omega * ResponseVars.ErrAmp_C1 * ResponseVars.ErrAmp_R3;
                    d = ResponseVars.ErrAmp_Ai * ResponseVars.ErrAmp_gm;
                    e = omega * DivisorVal2 * ResponseVars.ErrAmp_Vramp * ResponseVars.ErrAmp_Ccap;
                    fVal = -1 / Rclamp;
                    g = -omega * ResponseVars.ErrAmp_C2;

                    h = 1 + c * c;
                    zc = Complex.ToComplex(a + b * c / h, b / h - d / e);
                    zFilter = Complex.ToComplex(fVal, g);
                    
                    return Complex.Div(zc, zFilter);
                case DROOP_VOLTAGE:
                    // Output filter response scaled by the input voltage.
                    zc = CalcComplexResult(f, OUTPUT_FILTER);
                    zc.re = zc.re * ResponseVars.General_Vin;
                    zc.im = zc.im * ResponseVars.General_Vin;
                    return zc;
                // Computes (H - 1)·Vin·Atherm·DCR / Zs, where H is the output filter response and
                // Zs is the same series impedance c + jd built in that case.
                case DROOP_CURRENT:
                    if (Selected_Ps == 0)
                    {
                        PhaseCount = ResponseVars.PS0.PhaseCount;
                    }
                    else if (Selected_Ps == 1)
                    {
                        PhaseCount = ResponseVars.PS1.PhaseCount;
                    }
                    else
                    {
                        PhaseCount = ResponseVars.PS23.PhaseCount;
                    }
                    c = ResponseVars.Filter_RDSON + ResponseVars.Filter_DCR / PhaseCount;
                    d = omega * ResponseVars.Filter_LOUT / PhaseCount;
                    zc = CalcComplexResult(f, OUTPUT_FILTER);
                    zc.re = zc.re - 1;
                    comp zATHERM = Complex.ToComplex(ResponseVars.General_Vin * ResponseVars.General_Atherm * ResponseVars.Filter_DCR, 0);
                    zc = Complex.Mul(zATHERM, zc);
                    zFilter = Complex.ToComplex(c, d);
                    return Complex.Div(zc, zFilter);
                case PHASE_DELAY:
                    // Pure delay e^(-jωTd) with magnitude 1 and phase -ωTd radians, e.g. Td of 1
                    // µs at 100 kHz gives about -36°.
                    return Complex.ToComplex(Math.Cos(omega * ResponseVars.General_Td), -Math.Sin(omega * ResponseVars.General_Td));
                // Open loop is the product of error amplifier, droop-voltage path, delay and
                // modulator gain; Complex.Mul folds the list left to right.
                case CONTROL_LOOP_DROOP_OPEN1:
                    Num.Clear();
                    Num.Add(CalcComplexResult(f, ERRAMP1));
                    Num.Add(CalcComplexResult(f, DROOP_VOLTAGE));
                    Num.Add(CalcComplexResult(f, PHASE_DELAY));
                    Num.Add(Complex.ToComplex(Mod_Gain(), 0));
                    return Complex.Mul(Num);
                case CONTROL_LOOP_DROOP_OPEN2:
                    Num.Clear();
                    Num.Add(CalcComplexResult(f, ERRAMP2));
                    Num.Add(CalcComplexResult(f, DROOP_VOLTAGE));
                    Num.Add(CalcComplexResult(f, PHASE_DELAY));
                    Num.Add(Complex.ToComplex(Mod_Gain(), 0));
                    return Complex.Mul(Num);
                // Closed loop is the same open-loop product divided by 1 + ErrAmp · DroopCurrent ·
                // ModGain · AVP.
                case CONTROL_LOOP_DROOP_CLOSED1:
                    //Numerator
                    Num.Clear();
                    Num.Add(CalcComplexResult(f, ERRAMP1));
                    Num.Add(CalcComplexResult(f, DROOP_VOLTAGE));
                    Num.Add(CalcComplexResult(f, PHASE_DELAY));
                    Num.Add(Complex.ToComplex(Mod_Gain(), 0));
                    zc = Complex.Mul(Num);
                    //Denominator
                    Num.Clear();
                    Num.Add(CalcComplexResult(f, ERRAMP1));
                    Num.Add(CalcComplexResult(f, DROOP_CURRENT));
                    Num.Add(Complex.ToComplex(Mod_Gain() * ResponseVars.General_AVP, 0));
                    zD = Complex.Mul(Num);
                    zD.re = zD.re + 1;
                    return Complex.Div(zc, zD);

                    
                case CONTROL_LOOP_DROOP_CLOSED2:
                    //Numerator
                    Num.Clear();
                    Num.Add(CalcComplexResult(f, ERRAMP2));
                    Num.Add(CalcComplexResult(f, DROOP_VOLTAGE));
                    Num.Add(CalcComplexResult(f, PHASE_DELAY));
                    Num.Add(Complex.ToComplex(Mod_Gain(), 0));
                    zc = Complex.Mul(Num);
                    //Denominator
                    Num.Clear();
                    Num.Add(CalcComplexResult(f, ERRAMP2));
                    Num.Add(CalcComplexResult(f, DROOP_CURRENT));
                    Num.Add(Complex.ToComplex(Mod_Gain() * ResponseVars.General_AVP, 0));
                    zD = Complex.Mul(Num);
                    zD.re = zD.re + 1;
                    return Complex.Div(zc, zD);
                // Unknown IDs give 0 + 0j, which Phase reports as 0°.
                default:
                    return Complex.ToComplex(0, 0);
            }
        }
        

        /// <summary>
        /// Modulator gain from the selected power state's ramp values; it returns 1, leaving the
        /// loop product unscaled, when Fs is 0, when Ts equals PhaseCount·Treset, or when Denom is
        /// 0.
        /// </summary>
        private static double Mod_Gain()
        {
            double Ts, GainCom, CSR;
            int PhaseCount;
            double RampCurrent;

            if (ResponseVars.General_Fs != 0)
            {
                Ts = 1 / ResponseVars.General_Fs;
                GainCom = ResponseVars.General_Vout / ResponseVars.General_Vin;
                CSR = GainCom * Ts;
                if (ResponseVars.Selected_PS == 0)
                {
                    PhaseCount = ResponseVars.PS0.PhaseCount;
                    RampCurrent = ResponseVars.PS0.RampCurrent;
                }
                else if (ResponseVars.Selected_PS == 1)
                {
                    PhaseCount = ResponseVars.PS1.PhaseCount;
                    RampCurrent = ResponseVars.PS1.RampCurrent;
                }
                else
                {
                    PhaseCount = ResponseVars.PS23.PhaseCount;
                    RampCurrent = ResponseVars.PS23.RampCurrent;
                }

                if (Ts - PhaseCount * ResponseVars.General_Treset != 0)
                {
                    double RampCurrentGain = PhaseCount * RampCurrent / ResponseVars.General_RampCap;
                    // Since CSR / GainCom is Ts, this is algebraically Vreset + K·Treset - K·Ts/N,
                    // so the squared bracket below is (K·Ts/N)² and the result reduces to
                    // N·GainCom / (K·Ts), with K = RampCurrentGain. E.g. Vin 12, Vout 1.2, Fs 500
                    // kHz, N 1, RampCurrent 10 µA, RampCap 10 pF give K = 1e6 and a result of 0.1
                    // / 2 = 0.05.
                    double Voffset = (RampCurrentGain * CSR / GainCom - PhaseCount * ResponseVars.General_Vreset - PhaseCount * RampCurrentGain * ResponseVars.General_Treset) / -PhaseCount;
                    double Denom = PhaseCount * Math.Pow((ResponseVars.General_Vreset - Voffset + RampCurrentGain * ResponseVars.General_Treset), 2);
                    if (Denom != 0)
                    {
                        return (RampCurrentGain * CSR) / Denom;
                    }
                    else
                    {
                        return 1;
                    }
                }
                else
                {
                    return 1;
                }
            }
            else
            {
                return 1;
            }
        }

    }

    /// <summary>
    /// Global parameters read by Response on every evaluation; values set here take effect the next
    /// time a chart is painted.
    /// </summary>
    public static class ResponseVars
    {
        /// <summary>
        /// Per-power-state values; Selected_PS chooses among PS0, PS1 and PS23.
        /// </summary>
        public class PS
        {
            public int PhaseCount { get; set; }
            public double RampCurrent { get; set; }
            public int Divisor { get; set; }
            public int Divisor2 { get; set; }
            public double R1 { get; set; }
        }
        public static int Selected_PS { get; set; }

        /// <summary>
        /// Capacitor counts of the two banks, X used with the CER values and Y with the BULK
        /// values; a count of 0 makes that bank's impedance effectively infinite.
        /// </summary>
        public static double Filter_X { get; set; }
        public static double Filter_Y { get; set; }
        public static double Filter_LOUT { get; set; }
        public static double Filter_CCER { get; set; }
        public static double Filter_ESLCER { get; set; }
        public static double Filter_ESRCER { get; set; }
        public static double Filter_CBULK { get; set; }
        public static double Filter_ESLBULK { get; set; }
        public static double Filter_ESRBULK { get; set; }
        public static double Filter_RDSON { get; set; }
        public static double Filter_DCR { get; set; }

        public static double ErrAmp_R2 { get; set; }
        public static double ErrAmp_R3 { get; set; }
        public static double ErrAmp_C1 { get; set; }
        public static double ErrAmp_C2 { get; set; }
        public static double ErrAmp_Ai { get; set; }
        public static double ErrAmp_gm { get; set; }
        public static double ErrAmp_Vramp { get; set; }
        public static double ErrAmp_Ccap { get; set; }

        public static double General_Vin { get; set; }        
        public static double General_Vout { get; set; }
        public static double General_Treset { get; set; }
        public static double General_Vreset { get; set; }
        public static double General_Fs { get; set; }
        public static double General_AVP { get; set; }
        public static double General_Atherm { get; set; }
        public static double General_Td { get; set; }
        public static double General_RampCap { get; set; }
       
        /// <summary>
        /// Single shared instances, so setting a property on one changes what every chart reads.
        /// </summary>
        public static PS PS0=new PS();
        public static PS PS1=new PS();
        public static PS PS23=new PS();
    }

    /// <summary>
    /// Arithmetic on comp values through their re and im parts; each operation builds a new result
    /// and leaves its inputs unchanged.
    /// </summary>
    public static class Complex
    {
        public static comp Mul(comp z1, comp z2)
        {
            comp z3 = new comp();
            z3.re = z1.re * z2.re - z1.im * z2.im;
            z3.im = z1.im * z2.re + z1.re * z2.im;
            return z3;
        }

        /// <summary>
        /// Product of all entries, left to right; the list needs at least one element, and a single
        /// element is returned as is.
        /// </summary>
        public static comp Mul(List<comp> z)
        {
            comp Resultant = z[0];
            for (int i = 1; i < z.Count; i++)
            {
                Resultant = Mul(Resultant, z[i]);
            }
            return Resultant;
        }

        /// <summary>
        /// Multiplies by the conjugate over |z2|², e.g. (1 + 0j) / (0 + 2j) = -0.5j; a zero divisor
        /// yields 0 rather than infinity.
        /// </summary>
        public static comp Div(comp z1, comp z2)
        {
            comp z3 = new comp();
            double denom = z2.re * z2.re + z2.im * z2.im;
            if (denom != 0)
            {
                z3.re = (z1.re * z2.re + z1.im * z2.im) / denom;
                z3.im = (z1.im * z2.re - z1.re * z2.im) / denom;
            }
            else
            {
                z3.re = 0;
                z3.im = 0;
            }
            return z3;
        }

        public static comp Add(comp z1, comp z2)
        {
            comp z3 = new comp();
            z3.re = z1.re + z2.re;
            z3.im = z1.im + z2.im;
            return z3;
        }

        /// <summary>
        /// Sum of all entries; like the list Mul it needs at least one element.
        /// </summary>
        public static comp Add(List<comp> z)
        {
            comp Resultant = z[0];
            for (int i = 1; i < z.Count; i++)
            {
                Resultant = Add(Resultant, z[i]);
            }
            return Resultant;
        }

        public static double dBMag(comp z)
        {
            return 20 * Math.Log10(Mag(z));
        }
        public static double Mag(comp z)
        {
            return Math.Sqrt(z.re * z.re + z.im * z.im);
        }
        /// <summary>
        /// Degrees from Math.Atan2 in the -180 to 180 range, e.g. 0 - 1j gives -90.
        /// </summary>
        public static double Angle(comp z)
        {
            return Math.Atan2(z.im, z.re)*180/Math.PI;
        }

        public static comp ToComplex(double RealVal, double ImVal)
        {
            comp z = new comp();
            z.re = RealVal;
            z.im = ImVal;
            return z;
        }
        
        /// <summary>
        /// Quadrant 1 to 4 with axis points assigned: positive real to 1, positive imaginary to 2,
        /// negative real to 3, negative imaginary to 4; the origin falls through to 1.
        /// </summary>
        public static int GetQuadrant(comp num)
        {
            if (num.re > 0 && num.im >= 0) { return 1; }
            if (num.re <= 0 && num.im > 0) { return 2; }
            if (num.re < 0 && num.im <= 0) { return 3; }
            if (num.re >=0 && num.im < 0) { return 4; }
            return 1;
        }
    }
}

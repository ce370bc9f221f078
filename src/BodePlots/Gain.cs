/*
 * Renders a Bode gain plot: each registered curve's gain in dB is sampled across a fixed span of
 * frequency decades on a log axis and drawn into an off-screen bitmap, which is copied to the
 * screen on paint. The constructor sizes the plot area from the PictureBox and adds the axis and
 * title labels to it as child controls. AddGainPlot must be called at least once before Paint,
 * because the dB range is seeded from the first registered curve. Each Paint finds the overall dB
 * range and rounds it to a grid step, then draws the grids, labels, curves and border in that
 * order. F2X maps frequency to x and dB2Y maps dB to y, both offset by the border fields.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;


namespace BodePlots
{
    /// <summary>
    /// Holds a real and an imaginary part as two independent doubles.
    /// </summary>
    public class comp
    {
        public double re { get; set; }
        public double im { get; set; }
    }
    public class BodeGain
    {
        /// <summary>
        /// Drawing style for one curve; PlotID is the key handed to Response.Gain whenever the
        /// curve is sampled.
        /// </summary>
        private struct _PlotInfo
        {
            public int PlotID;
            public Color PlotColor;
            public DashStyle PlotDashStyle;
            public int PlotWidth;
        }
        /// <summary>
        /// Curves in the order they were added; the first entry also seeds the dB range search in
        /// GetGainMinMax.
        /// </summary>
        List<_PlotInfo> PlotInfoList = new List<_PlotInfo>();

        private Bitmap Mag_Bitmap;
        private string myTitle;
        
        /// <summary>
        /// Vertical axis: max and min are the rounded top and bottom in dB, and NumLevels counts
        /// the grid levels including both edges.
        /// </summary>
        private struct _MinMax
        {
            public double max;
            public double min;
            public int NumLevels;
        }
 
        /// <summary>
        /// The x axis runs from 10^myFirstDecade to 10^(myFirstDecade + myNumDecades), so with
        /// these values it spans 1000 to 10^7.
        /// </summary>
        private int myFirstDecade = 3;
        private int myNumDecades = 4;
        /// <summary>
        /// Grid step in dB; GetGainMinMax overwrites it on every Paint with 10 or 20, and
        /// PlaceGainLabels reads that value afterwards.
        /// </summary>
        private int dBResolution = 20;
        /// <summary>
        /// Width and height of the plot area in pixels, set once in the constructor from the
        /// PictureBox size minus the borders, like the bitmap size.
        /// </summary>
        private double Xrange;
        private double Yrange;
        private int LeftBorder = 50;
        private int RightBorder = 20;
        private int TopBorder = 20;
        private int LowerBorder = 23;
        /// <summary>
        /// Sweep steps in log10 units: 0.002 gives 500 samples per decade for solid curves, and
        /// 0.04 gives 25 per decade for the other dash styles.
        /// </summary>
        private double BodeIncrement = .002;
        private double DotBodeIncrement = .04;
        private Color GridColor = Color.LightSteelBlue;
        private Color BodeBackColor = Color.White;

        /// <summary>
        /// One pen shared by all drawing methods; each method sets the color, dash style and width
        /// it needs before drawing.
        /// </summary>
        private Pen myPen = new Pen(Color.Black);
        /// <summary>
        /// Fixed label pools, so NumLevels must stay at or below 30 and myNumDecades at or below
        /// 10, or the placing loops index past the arrays.
        /// </summary>
        private Label[] dBLabel = new Label[30];
        private Label[] dBFreqLabel = new Label[11];
        private Label GainTitle = new Label();


        /// <summary>
        /// Labels are created once here; later only their text and position change, and unused
        /// labels are given empty text.
        /// </summary>
        public BodeGain(PictureBox BodeMag, string Title)
        {
            myTitle = Title;
            BodeMag.BackColor = BodeBackColor;
            Mag_Bitmap = new Bitmap(BodeMag.Width, BodeMag.Height, System.Drawing.Imaging.PixelFormat.Format32bppRgb);
            for (int cnt=0; cnt < dBLabel.Length; cnt++)
            {
                dBLabel[cnt] = new Label();
                dBLabel[cnt].AutoSize = false;
                dBLabel[cnt].Height = 14;
                dBLabel[cnt].Width = 50;
                dBLabel[cnt].Location = new Point(0, 10);
                dBLabel[cnt].Font = new Font(dBLabel[cnt].Font, FontStyle.Regular);
                dBLabel[cnt].TextAlign = ContentAlignment.MiddleRight;
                BodeMag.Controls.Add(dBLabel[cnt]);
            }
            for (int cnt = 0; cnt < dBFreqLabel.Length; cnt++)
            {
                dBFreqLabel[cnt] = new Label();
                dBFreqLabel[cnt].AutoSize = true;
                dBFreqLabel[cnt].Location = new Point(10, 10);
                dBFreqLabel[cnt].Font = new Font(dBFreqLabel[cnt].Font, FontStyle.Regular);
                dBFreqLabel[cnt].TextAlign = ContentAlignment.TopCenter;
                BodeMag.Controls.Add(dBFreqLabel[cnt]);
            }
            Xrange = BodeMag.Width - LeftBorder - RightBorder;
            Yrange = BodeMag.Height - TopBorder - LowerBorder;
            BodeMag.Controls.Add(GainTitle);
            GainTitle.AutoSize = false;
            GainTitle.Width = 270;
            GainTitle.Height = 14;            
            GainTitle.Font = new Font(GainTitle.Font, FontStyle.Bold);
            GainTitle.TextAlign = ContentAlignment.TopCenter;
            GainTitle.Text = myTitle;
            // Centers the 270-pixel title over the plot area: with Xrange 400 it starts at 400/2 +
            // 50 - 135 = 115.
            GainTitle.Location = new Point((int) (Xrange / 2 + LeftBorder - GainTitle.Width / 2), 5);
            GainTitle.BringToFront();
            // Must follow the Xrange assignment because F2X uses it; frequency labels depend only
            // on the fixed decade span, so they are placed once, while dB labels are placed on
            // each Paint.
            PlaceFreqLabels(ref BodeMag);
        }
        public void AddGainPlot(int PlotID, Color PlotColor, int PlotWidth, DashStyle PlotDashStyle)
        {
            _PlotInfo _Plot = new _PlotInfo();
            _Plot.PlotID = PlotID;
            _Plot.PlotColor = PlotColor;
            _Plot.PlotDashStyle = PlotDashStyle;
            _Plot.PlotWidth = PlotWidth;
            PlotInfoList.Add(_Plot);
        }
        private void PlaceFreqLabels(ref PictureBox BodeMag)
        {
            double x;
            for (int i=0; i <= myNumDecades; i++)
            {
                x = F2X( Math.Pow(10, myFirstDecade + i));
                dBFreqLabel[i].Text = GetFreqLabel(Math.Pow(10, myFirstDecade + i));
                // Each label is centered on its decade line; y = Height - 20 + 3 puts it 6 pixels
                // below the plot's lower edge at Height - 23.
                dBFreqLabel[i].Location = new Point((int) (x  - dBFreqLabel[i].Width / 2), BodeMag.Height - TopBorder + 3);
            }
            for (int i=myNumDecades+1; i < dBFreqLabel.Length; i++)
                dBFreqLabel[i].Text = "";
        }
        /// <summary>
        /// Linear in log10: with Xrange 400, 10^5 gives 400 * (5 - 3) / 4 + 50 = 250. With zero
        /// decades it returns 0 instead of dividing by zero.
        /// </summary>
        private double F2X(double freq)
        {
            double x = 0;
            if (myNumDecades != 0)
            {
                x = Xrange * (Math.Log10(freq) - myFirstDecade) / (myNumDecades);
                x = x + LeftBorder;
            }
            return x;
        }
        /// <summary>
        /// max maps to TopBorder and min to TopBorder + Yrange; if max equals min, every value
        /// lands on the top edge.
        /// </summary>
        private double dB2Y(double dB, _MinMax dBmaxmin)
        {
            double y;
            if (dBmaxmin.max != dBmaxmin.min)
                y = Yrange * (dBmaxmin.max - dB) / (dBmaxmin.max - dBmaxmin.min);
            else
                y = 0;
            return y + TopBorder;
        }
        /// <summary>
        /// Divides by 1000 while the integer part of log10 exceeds 2, counting the steps for the
        /// suffix: 1000 becomes 1 after one step, giving 1k, and 10^7 becomes 10 after two, giving
        /// 10M. Values below 1000 get no suffix, and so do values needing more than five steps.
        /// </summary>
        private string GetFreqLabel(double Freq)
        {
            int decade;
            int unitCount = 0;

            decade = (int) Math.Log10(Freq);
            while (decade > 2)
            {
                Freq = Freq / 1000;
                decade = (int) Math.Log10(Freq);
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
        /// GetGainMinMax must run before the gain grid, labels and curves because it sets the dB
        /// range and dBResolution they use; the border is drawn last so it lies over the grid and
        /// the curve ends.
        /// </summary>
        public void Paint(PaintEventArgs e)
        {
            using (Graphics g = Graphics.FromImage(Mag_Bitmap))
            {
                _MinMax dB = new _MinMax();

                g.Clear(BodeBackColor);

                DrawGainFreqGrid(g);

                //mag
                GetGainMinMax(ref dB);
                DrawGainGrid(g, dB);
                PlaceGainLabels(dB);
                PlotGain(g, dB);
                DrawGainBoundary(g);

                Graphics dspG = e.Graphics;
                try
                {
                    // An exception from copying the bitmap to the screen is caught here and is not
                    // passed on to the caller.
                    dspG.DrawImage(Mag_Bitmap, 0, 0, Mag_Bitmap.Width, Mag_Bitmap.Height);
                }
                catch (Exception Oops)
                {
                    string s = Oops.Message;
                }
            }
        }
        private void DrawGainFreqGrid(Graphics g)
        {
            myPen.Color = GridColor;
            myPen.DashStyle = DashStyle.Solid;
            myPen.Width = 1;
            // Nine lines per decade, at 1 to 9 times the decade's start; the line at the final
            // decade's end is not drawn here, and the border rectangle supplies it.
            for (int dec = 0; dec < myNumDecades; dec++)
            {
                for (int cnt = 0; cnt < 9; cnt++)
                {
                    double x = F2X((cnt + 1) * Math.Pow(10, dec + myFirstDecade));
                    g.DrawLine(myPen, (int)x, TopBorder, (int)x, (int)(TopBorder + Yrange));
                }
            }
         }
        private void GetGainMinMax(ref _MinMax dB)
        {
            // Seeds min and max from the first curve's gain at the lowest frequency, so
            // PlotInfoList must not be empty.
            double _max = Response.Gain( Math.Pow(10, myFirstDecade), PlotInfoList[0].PlotID);
            double _min = _max;
            //Get overall dB max and min
            for (int cnt=0; cnt < PlotInfoList.Count; cnt++)
            {
                // Samples every curve on the same 0.002 log grid that is used for solid plotting.
                for (double x = myFirstDecade; x <= myFirstDecade + myNumDecades; x = x + BodeIncrement)
                {
                    double Freq = Math.Pow(10, x);
                    double _gain = Response.Gain(Freq, PlotInfoList[cnt].PlotID);
                    if (_gain > _max)
                        _max = _gain;
                    if (_gain < _min)
                        _min = _gain;
                }
            }
            // A 10 dB step is tried first. For example, gains from -37 to 42 round to -40..50,
            // giving 10 levels; that is more than 8, so the 20 dB pass gives -40..60 with 6
            // levels.
            dBResolution = 10;
            dB.max = _max;
            dB.min = _min;
            dB.max = Math.Ceiling(dB.max / dBResolution) * dBResolution;
            dB.min = Math.Floor(dB.min / dBResolution) * dBResolution;
            // Counts grid lines including both ends; if every gain is a multiple of the step and
            // equal, this is 1 and the single label sits on the top line, where dB2Y puts the plot.
            dB.NumLevels = (int) (1 + Math.Abs(dB.max - dB.min) / dBResolution);
            //Choose dB size that fits the grid
            if (dB.NumLevels > 8)
            {
                dBResolution = 20;
                dB.max = _max;
                dB.min = _min;
                dB.max = Math.Ceiling(dB.max / dBResolution) * dBResolution;
                dB.min = Math.Floor(dB.min / dBResolution) * dBResolution;
                dB.NumLevels = (int)(1 + Math.Abs(dB.max - dB.min) / dBResolution);
            }
        }
        private void DrawGainGrid(Graphics g, _MinMax dBminmax)
        {
            myPen.Color = GridColor;
            myPen.DashStyle = DashStyle.Solid;
            myPen.Width = 1;
            int i;
            // With NumLevels 6 and Yrange 200 the spacing is 40, and only the interior lines are
            // drawn, at 60, 100, 140 and 180 with TopBorder 20; the border supplies the top and
            // bottom lines. With one level the loop does not run.
            double dy = Yrange / (dBminmax.NumLevels - 1);
            for (i = 1 ; i < dBminmax.NumLevels - 1; i++)
            {
                g.DrawLine(myPen, LeftBorder, (int)(i * dy + TopBorder), (int)(LeftBorder + Xrange), (int)(i * dy + TopBorder));
            }
        }
        private void PlaceGainLabels(_MinMax dBminmax)
        {
            // Labels step down from max by dBResolution, and each is vertically centered on its
            // grid line by subtracting half the label height.
            double dy = Yrange / Math.Max(dBminmax.NumLevels - 1, 1);
            int i;
            for ( i = 0; i < dBminmax.NumLevels; i++)
            {
                dBLabel[i].Text = (dBminmax.max - i * dBResolution) + "dB";
                dBLabel[i].Location = new Point(0, (int)(i * dy + TopBorder - dBLabel[i].Height / 2));
            }
            for (i = dBminmax.NumLevels; i < dBLabel.Length; i++)
                dBLabel[i].Text = "";
        }
        private void PlotGain(Graphics g, _MinMax dBminmax)
        {
            for (int cnt=0; cnt < PlotInfoList.Count; cnt++)
            {
                myPen.DashStyle = PlotInfoList[cnt].PlotDashStyle;
                myPen.Width = PlotInfoList[cnt].PlotWidth;
                myPen.Color = PlotInfoList[cnt].PlotColor;
                
                int x2, y2;
                // The start point is the gain at the lowest frequency, so the first iteration
                // draws a zero-length segment onto itself.
                int x1 = (int)F2X(Math.Pow(10, myFirstDecade));
                int y1 =(int) dB2Y(Response.Gain(Math.Pow(10, myFirstDecade), PlotInfoList[cnt].PlotID), dBminmax);
                
                // Non-solid dash styles use the 0.04 step, so their curve is built from 25 longer
                // segments per decade instead of 500.
                for (double x = myFirstDecade; x <= myFirstDecade + myNumDecades; x = x+( myPen.DashStyle == DashStyle.Solid ? BodeIncrement : DotBodeIncrement))
                {
                    double Freq = Math.Pow(10, x);
                    double _gain = Response.Gain(Freq, PlotInfoList[cnt].PlotID);
                    x2 = (int)F2X(Freq);
                    y2 = (int)dB2Y(_gain, dBminmax);
                    // A segment is skipped when its end gain falls below the axis minimum, but
                    // that point still becomes the start of the next segment.
                    if (_gain >= dBminmax.min)
                    {
                        g.DrawLine(myPen, x1, y1, x2, y2);
                    }
                    x1 = x2;
                    y1 = y2;
                }
            }
        }
        /// <summary>
        /// A 1-pixel black outline of the plot area, which also forms the top and bottom gain
        /// levels and the right end of the frequency span.
        /// </summary>
        private void DrawGainBoundary(Graphics g)
        {
            myPen.DashStyle = DashStyle.Solid;
            myPen.Width = 1;
            myPen.Color = Color.Black;
            Rectangle myRect = new Rectangle(LeftBorder, TopBorder, (int)Xrange, (int)Yrange);
            g.DrawRectangle(myPen, myRect);
        }
    }
}

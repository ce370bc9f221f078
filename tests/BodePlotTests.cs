/*
 * Checks the Bode plot code: Response's gain and phase for a pure delay and for the output filter,
 * Complex's arithmetic rules, and that BodeGain and BodePhase label their grid and draw their
 * curve. The Response tests depend on the static ResponseVars, which SetFilter and the delay test
 * set first. The drawing tests show the box in a real form and wait for the plot to paint. They
 * then copy the screen into a bitmap and read the grid labels, which the plot put on the box as
 * Label controls.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using BodePlots;
using Xunit;

namespace NCP81111.Tests
{
    public class BodePlotTests
    {
        /// <summary>
        /// Response curve IDs: 0 is the output filter, 9 the pure phase delay set by General_Td.
        /// </summary>
        private const int OUTPUT_FILTER = 0;
        private const int PHASE_DELAY = 9;

        // One phase, a 1 uH inductor with 0.1 Ohm in series and one 100 uF ceramic bank: resonance
        // at 1 / (2 pi sqrt(LC)) = 15.9 kHz with Q = 1. The bulk bank is absent (Y = 0).
        private static void SetFilter()
        {
            // ResponseVars is static and shared by every test and by the example program, so each
            // filter test sets it again here before any Response call.
            ResponseVars.Selected_PS = 0;
            ResponseVars.PS0.PhaseCount = 1;
            ResponseVars.Filter_LOUT = 1e-6;
            ResponseVars.Filter_DCR = 0.1;
            ResponseVars.Filter_RDSON = 0;
            ResponseVars.Filter_X = 1;
            ResponseVars.Filter_CCER = 1e-4;
            ResponseVars.Filter_ESRCER = 0;
            ResponseVars.Filter_ESLCER = 0;
            ResponseVars.Filter_Y = 0;
            ResponseVars.Filter_CBULK = 1e-3;
            ResponseVars.Filter_ESRBULK = 0;
            ResponseVars.Filter_ESLBULK = 0;
        }

        [Fact]
        public void PhaseDelayHasUnitGainAndLinearPhase()
        {
            // Phase is -360 * f * Td degrees: at 100 kHz with 1 us that is -36. A gain of 0 dB is
            // a magnitude of 1.
            ResponseVars.General_Td = 1e-6;
            Assert.Equal(0, Response.Gain(1e5, PHASE_DELAY), 9);
            Assert.Equal(-36, Response.Phase(1e5, PHASE_DELAY, false), 9);
            // -360 * 1e6 * 1e-6 = -360, one whole turn, seen as 0.
            Assert.Equal(0, Response.Phase(1e6, PHASE_DELAY, false), 6);
        }

        [Fact]
        public void OutputFilterIsFlatBelowResonanceAndFalls40dBADecadeAbove()
        {
            SetFilter();
            // At 100 Hz, over two decades below the 15.9 kHz resonance, the filter passes the
            // signal unchanged: 0 dB, and 0 degrees at 1 Hz.
            Assert.Equal(0, Response.Gain(100, OUTPUT_FILTER), 2);
            Assert.Equal(0, Response.Phase(1, OUTPUT_FILTER, true), 1);
            // Between 1 MHz and 10 MHz, far above resonance, the second-order fall is 40 dB per
            // decade and the phase nears -180 degrees without passing it.
            double slope = Response.Gain(1e7, OUTPUT_FILTER) - Response.Gain(1e6, OUTPUT_FILTER);
            Assert.InRange(slope, -40.5, -39.5);
            Assert.InRange(Response.Phase(1e7, OUTPUT_FILTER, false), -180, -179);
        }

        [Fact]
        public void ComplexRules()
        {
            // Dividing by zero gives 0 + 0i, not an infinity or NaN.
            comp zero = Complex.Div(Complex.ToComplex(3, 4), Complex.ToComplex(0, 0));
            Assert.Equal(0, zero.re);
            Assert.Equal(0, zero.im);
            // (3 + 4i) / 2i = (3 + 4i)(-2i) / 4 = (8 - 6i) / 4 = 2 - 1.5i.
            comp q = Complex.Div(Complex.ToComplex(3, 4), Complex.ToComplex(0, 2));
            Assert.Equal(2, q.re, 12);
            Assert.Equal(-1.5, q.im, 12);
            // Angle is in degrees: the negative real axis gives +180, and points below the real
            // axis give negative angles.
            Assert.Equal(90, Complex.Angle(Complex.ToComplex(0, 1)), 12);
            Assert.Equal(180, Complex.Angle(Complex.ToComplex(-1, 0)), 12);
            Assert.Equal(-45, Complex.Angle(Complex.ToComplex(1, -1)), 12);
            // Each axis belongs to the quadrant it opens going counterclockwise: +real 1,
            // +imaginary 2, -real 3, -imaginary 4. The origin counts as 1.
            Assert.Equal(1, Complex.GetQuadrant(Complex.ToComplex(1, 0)));
            Assert.Equal(2, Complex.GetQuadrant(Complex.ToComplex(0, 1)));
            Assert.Equal(3, Complex.GetQuadrant(Complex.ToComplex(-1, 0)));
            Assert.Equal(4, Complex.GetQuadrant(Complex.ToComplex(0, -1)));
            Assert.Equal(1, Complex.GetQuadrant(Complex.ToComplex(0, 0)));
        }

        // Shows the box in a window whose Paint event calls the plot's, as the program joins them,
        // and reads back what the screen shows.
        private static Bitmap ShowAndCapture(PictureBox box, Action<PaintEventArgs> paint)
        {
            Bitmap bmp = new Bitmap(box.Width, box.Height);
            using (Form form = new Form())
            {
                form.ClientSize = box.Size;
                form.Controls.Add(box);
                bool painted = false;
                // The wait ends once the plot has painted, or after 300 rounds of 10 ms, about 3
                // s.
                box.Paint += (sender, e) => { paint(e); painted = true; };
                form.Show();
                for (int i = 0; i < 300 && !painted; i++)
                {
                    Application.DoEvents();
                    Thread.Sleep(10);
                }
                // Then the labels over the box.
                for (int i = 0; i < 10; i++)
                {
                    Application.DoEvents();
                    Thread.Sleep(10);
                }
                using (Graphics g = Graphics.FromImage(bmp))
                {
                    // CopyFromScreen reads what the display shows, so the window must be visible
                    // and uncovered on a real display.
                    g.CopyFromScreen(box.PointToScreen(Point.Empty), Point.Empty, box.Size);
                }
                // The box is taken out before the form closes, because disposing the form disposes
                // its controls and the caller still reads the box's Labels.
                form.Controls.Remove(box);
                form.Close();
            }
            return bmp;
        }

        private static string[] Texts(PictureBox box)
        {
            // The plots label their grid with Label controls placed on the box. Empty ones are
            // left out.
            return box.Controls.OfType<Label>().Select(l => l.Text).Where(t => t != "").ToArray();
        }

        private static bool Has(Bitmap bmp, Rectangle area, Func<Color, bool> match)
        {
            for (int x = area.Left; x < area.Right; x++)
            {
                for (int y = area.Top; y < area.Bottom; y++)
                {
                    if (match(bmp.GetPixel(x, y)))
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        // The curve in its colour, and text where only the labels stand: the title above the plot
        // area and the level labels left of it.
        private static void AssertDrawn(Bitmap bmp, Color curve)
        {
            // Pixel (50, 20), just right of the level labels and below the title band, must be
            // black.
            Assert.Equal(Color.Black.ToArgb(), bmp.GetPixel(50, 20).ToArgb());
            Assert.True(Has(bmp, new Rectangle(0, 0, bmp.Width, bmp.Height), c => c.ToArgb() == curve.ToArgb()));
            // Text counts as any pixel with all three channels below 128. On a 400 x 300 box the
            // title band is x 50 to 379, y 0 to 17, and the level band is x 0 to 47, y 20 to 276.
            Func<Color, bool> ink = c => c.R < 128 && c.G < 128 && c.B < 128;
            Assert.True(Has(bmp, new Rectangle(50, 0, bmp.Width - 70, 18), ink));
            Assert.True(Has(bmp, new Rectangle(0, 20, 48, bmp.Height - 43), ink));
        }

        [Fact]
        public void GainPlotLabelsItsGridAndDrawsItsCurve()
        {
            SetFilter();
            PictureBox box = new PictureBox { Width = 400, Height = 300 };
            BodeGain gain = new BodeGain(box, "Output filter");
            gain.AddGainPlot(OUTPUT_FILTER, Color.Red, 1, DashStyle.Solid);
            Bitmap bmp = ShowAndCapture(box, gain.Paint);

            // From about +1 dB down to about -112 dB at 10 MHz: 10 dB steps would need 14 levels,
            // so the grid goes in 20 dB steps from 20 down to -120.
            string[] texts = Texts(box);
            Assert.Equal(new[] { "20dB", "0dB", "-20dB", "-40dB", "-60dB", "-80dB", "-100dB", "-120dB" }, texts.Where(t => t.EndsWith("dB")));
            // One frequency label per decade, from 1 kHz to 10 MHz.
            Assert.Equal(new[] { "1k", "10k", "100k", "1M", "10M" }, texts.Where(t => !t.EndsWith("dB") && t != "Output filter"));
            Assert.Contains("Output filter", texts);
            AssertDrawn(bmp, Color.Red);
        }

        [Fact]
        public void PhasePlotLabelsItsGridAndDrawsItsCurve()
        {
            SetFilter();
            PictureBox box = new PictureBox { Width = 400, Height = 300 };
            BodePhase phase = new BodePhase(box, "Output filter");
            phase.AddPhasePlot(OUTPUT_FILTER, Color.Blue, 1, DashStyle.Solid);
            Bitmap bmp = ShowAndCapture(box, phase.Paint);

            // From 0 down to nearly -180 degrees, with a spare 45 degree band at each end.
            Assert.Equal(new[] { "45°", "0°", "-45°", "-90°", "-135°", "-180°", "-225°" }, Texts(box).Where(t => t.EndsWith("°")));
            AssertDrawn(bmp, Color.Blue);
        }
    }
}

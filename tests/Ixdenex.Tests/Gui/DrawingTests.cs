/*
 * Checks the program's drawing code: computed filter curves, painting to bitmaps, and the image
 * and control helpers. The filter tests give the math known inputs and check the decibel values it
 * returns at chosen frequencies. The painting tests draw controls into bitmaps, which needs no
 * window on screen, and then read single pixels back.
 */
using System;
using System.Drawing;
using Ixdenex.gui.Controls;
using Ixdenex.gui.Lib;
using Ixdenex.gui.UserControls;
using Ixdenex.gui.UserControls.Diagram;
using Xunit;

namespace Ixdenex.Tests.Gui
{
    public class DrawingTests
    {
        [Fact]
        public void ButterworthResponseIsThreeDecibelsDownAtItsCornerAndClampedAtTheBottom()
        {
            const int n = 2000;
            var f = new double[n];
            var gain = new double[n];
            var filter = new Filters.FilterT
            {
                filter_type = Filters.FilterType.BqButterworth,
                bandType = Filters.TbqType.BqLowPass,
                freq = 1000,
                q = 2,
                fs = 48000,
                smpl = n
            };
            // The call returns 1 and fills both arrays with n points, frequencies in f and
            // decibels in gain at the same index.
            Assert.Equal(1, Filters.Filters_freqz(ref filter, f, gain));
            // The first sample at or above 1000 Hz, so the check below allows a little slack for
            // the sample grid.
            var corner = Array.FindIndex(f, x => x >= 1000);
            Assert.InRange(gain[corner], -3.3, -2.7);
            Assert.InRange(gain[Array.FindIndex(f, x => x >= 100)], -0.1, 0.1);
            // Second order: 12 dB one octave up; the plotted range stops at -18 dB.
            Assert.InRange(gain[Array.FindIndex(f, x => x >= 2000)], -12.8, -11.8);
            // An exact -18 here shows the response is clamped, not just steep.
            Assert.Equal(-18, gain[Array.FindIndex(f, x => x >= 8000)]);
        }

        /// <summary>
        /// Subclassed only to reach the protected UpdateBiquad, which writes its curve into the
        /// array passed by ref.
        /// </summary>
        private class Curve : EqDiagramBase
        {
            public double[] Peak(double fc, double gain, double q, params double[] at)
            {
                var db = new double[at.Length];
                UpdateBiquad(fc, gain, q, at, ref db);
                return db;
            }
        }

        [Fact]
        public void PeakingBandReachesItsGainAtTheCentreAndFadesAway()
        {
            // A 6 dB peak at 1000 Hz with q 2, read at the centre and at two frequencies far below
            // and far above it.
            var db = new Curve().Peak(1000, 6, 2, 1000, 10, 100000);
            // The last argument is a precision of six decimal places, not a tolerance.
            Assert.Equal(6, db[0], 6);
            Assert.InRange(db[1], -0.01, 0.01);
            Assert.InRange(db[2], -0.01, 0.01);
        }

        [Fact]
        public void DiagramPaintsItsDefaultBandsBeforeAnyFilterIsSet()
        {
            var diagram = new BiquadsDiagram { Size = new Size(400, 200) };
            // No assertion: the test passes if painting with the default bands throws nothing.
            using (var bmp = new Bitmap(400, 200))
                diagram.DrawToBitmap(bmp, new Rectangle(0, 0, 400, 200));
        }

        [Fact]
        public void OffsetEllipseImageKeepsTheCentreAndClearsTheCorners()
        {
            using (var src = new Bitmap(40, 40))
            {
                using (var g = Graphics.FromImage(src))
                    g.Clear(Color.Red);
                // The 40 px source is solid red, so any pixel left is red and any pixel cleared
                // has alpha 0.
                using (var img = DrawHelper.GetEllipseImage(src, 10, 10))
                {
                    Assert.Equal(Color.Red.ToArgb(), img.GetPixel(20, 20).ToArgb());
                    Assert.Equal(0, img.GetPixel(39, 39).A);
                }
            }
        }

        [Fact]
        public void CheckBoxPaintsItsBoxInItsBaseColour()
        {
            var box = new MyCheckBox { Checked = true, BaseColor = Color.Red, CheckColor = Color.Red, Size = new Size(60, 20) };
            using (var bmp = new Bitmap(60, 20))
            {
                box.DrawToBitmap(bmp, new Rectangle(0, 0, 60, 20));
                // A point inside the drawn box; the check on the colour is loose so that blended
                // edges still count as red.
                var c = bmp.GetPixel(7, 11);
                Assert.True(c.R > 200 && c.G < 120 && c.B < 120, c.ToString());
            }
        }
    }
}

using System;
using Ixdenex.gui.UserControls;
using Xunit;

namespace Ixdenex.Tests.Gui
{
    public class FiltersTests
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
            Assert.Equal(1, Filters.Filters_freqz(ref filter, f, gain));
            var corner = Array.FindIndex(f, x => x >= 1000);
            Assert.InRange(gain[corner], -3.3, -2.7);
            Assert.InRange(gain[Array.FindIndex(f, x => x >= 100)], -0.1, 0.1);
            // Second order: 12 dB one octave up; the plotted range stops at -18 dB.
            Assert.InRange(gain[Array.FindIndex(f, x => x >= 2000)], -12.8, -11.8);
            Assert.Equal(-18, gain[Array.FindIndex(f, x => x >= 8000)]);
        }
    }
}

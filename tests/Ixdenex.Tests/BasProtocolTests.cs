/*
 * Checks that StrTo4IntArray packs a short device name into exactly four ints and that
 * IntArrayToStr restores it, apart from trailing zero characters.
 */
using Ixdenex.bas.Extensions;
using Xunit;

namespace Ixdenex.Tests
{
    public class BasProtocolTests
    {
        [Fact]
        public void DeviceNameIsPackedIntoFourIntsAndReadBack()
        {
            int[] packed = MyConvert.StrTo4IntArray("Mixer 1");
            Assert.Equal(4, packed.Length);
            Assert.Equal("Mixer 1", MyConvert.IntArrayToStr(packed).TrimEnd('\0'));
        }
    }
}

/*
 * Tests two MyConvert helpers: a short name packed into four ints and read back with trailing
 * zeros trimmed, and one bit of a uint set or cleared.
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

        [Fact]
        public void BitSetToTrueIsSetAndToFalseIsCleared()
        {
            Assert.Equal(8u, MyConvert.UintSetBitValue(0, 3, true));
            // Clearing bit 3 of all ones gives 0xFFFFFFF7, and setting it on zero gives 8.
            Assert.Equal(0xFFFFFFF7u, MyConvert.UintSetBitValue(0xFFFFFFFF, 3, false));
        }
    }
}

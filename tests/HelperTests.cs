/*
 * xUnit tests for Helper covering address stepping with carry, numeric ordering, conversion to and
 * from uint, and FormatException on an empty address.
 */
using IPHelper;
using System;
using Xunit;

namespace Tests
{
    public class HelperTests
    {
        private readonly Helper helper = new Helper();

        [Fact]
        public void NextAddressCarriesIntoHigherOctets()
        {
            // Adding 10 to the last octet 250 gives 260, so it wraps to 4 and carries 1 into the
            // third octet.
            Assert.Equal("10.0.1.4", helper.GetNextIpAddress("10.0.0.250", 10));
        }

        [Fact]
        public void CompareOrdersByValueNotText()
        {
            Assert.True(helper.Compare("10.0.0.9", "10.0.0.10") < 0);
            Assert.Equal(0, helper.Compare("10.0.0.9", "10.0.0.9"));
        }

        [Fact]
        public void ConvertsAddressToNumberAndBack()
        {
            // 0x0A000102 packs the octets 10, 0, 1, 2 with the first octet most significant.
            Assert.Equal(0x0A000102u, helper.IpToUint("10.0.1.2"));
            Assert.Equal("10.0.1.2", helper.UintToIp(0x0A000102));
        }

        [Fact]
        public void InvalidAddressThrowsFormatException()
        {
            Assert.Throws<FormatException>(() => helper.GetNextIpAddress("", 1));
            Assert.Throws<FormatException>(() => helper.IpToUint(""));
        }
    }
}

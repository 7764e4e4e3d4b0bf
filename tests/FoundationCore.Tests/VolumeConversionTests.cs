/*
 * Checks two conversions. A 4-bit field is read as two's complement, and on platform D10 volume
 * positions and slider values map to percentages and mute states that differ by firmware version.
 */
using System;
using Foundation.Core.BusinessLayer.DataStructures.Configuration;
using Foundation.Core.BusinessLayer.Utilities;
using Foundation.Core.Models;
using Xunit;

namespace FoundationCore.Tests
{
    public class VolumeConversionTests
    {
        [Fact]
        public void FourBitFieldsAreReadAsTwosComplement()
        {
            var calculation = new TwosComplementCalculation();

            Assert.Equal(7, calculation.ConvertFromUnsignedTwosComplementToSignedDecimal(0x07, 4));
            // 0x0E is 1110 in binary; its sign bit is set, so it reads 14 - 16 = -2. 0x18 keeps
            // only its low four bits (1000), giving -8, so bits above the width are ignored.
            Assert.Equal(-2, calculation.ConvertFromUnsignedTwosComplementToSignedDecimal(0x0E, 4));
            Assert.Equal(-8, calculation.ConvertFromUnsignedTwosComplementToSignedDecimal(0x18, 4));
        }

        [Fact]
        public void FirmwareFiveMutesExplicitlyAndLaterFirmwareAtTheLowestPosition()
        {
            var firmware5 = new Version(5, 0);
            var firmware6 = new Version(6, 0);

            // On firmware 5 the explicit mute flag decides silence: position 3 muted gives 0%.
            // Position 0 unmuted gives 100%, so lower positions are louder. On firmware 6,
            // position 15 unmuted is already 0%.
            Assert.Equal(0, Volume.FromPosition(3, ReceiverMute.Muted, Platform.D10, firmware5).Percentage);
            Assert.Equal(100, Volume.FromPosition(0, ReceiverMute.Unmuted, Platform.D10, firmware5).Percentage);
            Assert.Equal(0, Volume.FromPosition(15, ReceiverMute.Unmuted, Platform.D10, firmware6).Percentage);

            var lowest = Volume.FromSlider(0, Platform.D10, firmware5);
            // A slider at 0 asks for Mute on firmware 5. Firmware 6 reaches silence through the
            // position, so its receiver state stays Unmute.
            Assert.Equal(ReceiverMute.Mute, lowest.ReceiverState);
            Assert.Equal(ReceiverMute.Unmute, Volume.FromSlider(0, Platform.D10, firmware6).ReceiverState);
        }
    }
}

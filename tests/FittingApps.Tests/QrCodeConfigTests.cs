/*
 * Round-trips hearing-aid configurations through QrCodeConfigManager. Two devices are built by
 * Device, turned into one QR string and parsed back, and the test checks the restored fields and
 * program slots. The other tests check the refusals: an unknown platform gives null, and more than
 * two devices throw ArgumentException.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DORVINIX.ZENLANIA.FittingApps.FitAppBase;
using DORVINIX.ZENLANIA.FittingApps.FitAppBaseContracts;
using Xunit;

namespace FittingApps.Tests
{
    public class QrCodeConfigTests
    {
        /// <summary>
        /// Only platform and side vary between devices. The fixed values (brand 5, volume-control
        /// size 16, slot 1 with coding 9 and telecoil) are what the parsed result is compared
        /// against.
        /// </summary>
        private static AppSmartRelayConfigDto Device(int platform, int side) => new AppSmartRelayConfigDto
        {
            Checksum = 3, Platform = platform, HiSide = side, AppType = 1, MajorVersion = 2, BrandCode = 5,
            NumberActivePrograms = 2, VolumeControlSize = 16, HiName = "HI", Binaural = true,
            ProgramSlotConfig = new List<ProgramSlotConfigDto>
            {
                new ProgramSlotConfigDto { ProgramSelectableByUser = true, VolumeControlAvailable = true, CodingHpNames = 4 },
                new ProgramSlotConfigDto { ProgramSelectableByUser = true, TelecoilOperation = true, CodingHpNames = 9 }
            }
        };

        [Theory]
        [InlineData(1)]
        [InlineData(2)]
        public void QrStringOfTwoDevicesParsesBackIntoTheirConfiguration(int platform)
        {
            var manager = new QrCodeConfigManager();

            var qr = manager.TransformConfigDataToQrString(new[] { Device(platform, 0), Device(platform, 1) });
            var parsed = manager.TransformStringToAppConfig(qr);

            // Parsing keeps the device order of the input, so index 0 is the left device (side 0).
            Assert.Equal(2, parsed.Count);
            Assert.Equal(new[] { 0, 1 }, parsed.Select(d => d.HiSide));
            var left = parsed[0];
            Assert.Equal(platform, left.Platform);
            Assert.Equal(5, left.BrandCode);
            Assert.Equal(16, left.VolumeControlSize);
            // Two slots go in, but six come back. The slots beyond the ones sent are expected to
            // be unselectable, as the slot at index 2 shows.
            Assert.Equal(6, left.ProgramSlotConfig.Count);
            Assert.Equal(9, left.ProgramSlotConfig[1].CodingHpNames);
            Assert.True(left.ProgramSlotConfig[1].TelecoilOperation);
            Assert.False(left.ProgramSlotConfig[2].ProgramSelectableByUser);
        }

        [Fact]
        public void UnknownPlatformGivesNoQrString()
        {
            // Platforms 1 and 2 round-trip in the theory; platform 7 makes the method return null
            // rather than throw.
            Assert.Null(new QrCodeConfigManager().TransformConfigDataToQrString(new[] { Device(7, 0) }));
        }

        [Fact]
        public void MoreThanTwoDevicesAreRejected()
        {
            // The third device repeats side 1. The test expects rejection from the device count
            // alone.
            Assert.Throws<ArgumentException>(() =>
                new QrCodeConfigManager().TransformConfigDataToQrString(new[] { Device(2, 0), Device(2, 1), Device(2, 1) }));
        }
    }
}

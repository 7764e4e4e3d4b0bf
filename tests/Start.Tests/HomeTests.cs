using System;
using System.Linq;
using AndroidHost;
using Component.HearingAidConnection.Abstractions;
using Foundation.Core.BusinessLayer.Locator;
using WSA.Foundation.Bluetooth.Abstractions;
using WSA.Foundation.Shared.Abstractions.Models;
using Xunit;

namespace Start.Tests
{
    /// <summary>
    /// The home screen of a fresh install paired with the simulated PL200, shared by the tests that follow each other on it.
    /// </summary>
    public sealed class PairedPl200 : IDisposable
    {
        public PairedPl200()
        {
            Phone = Walk.PairedHome("PL200 Simulation");
        }

        public Phone Phone { get; }

        /// <summary>
        /// The hearing system the app paired (the simulated aids).
        /// </summary>
        public IHearingSystem Aids => BasicLocator.CurrentBasic.Resolve<IBleHearingSystemProvider>().BleHearingSystem;

        public void Dispose() => Phone.Stop();
    }

    /// <summary>
    /// The home screen's tabs on a paired PL200 (volume, tinnitus and sound balance; no CROS) and what each moves in the aids.
    /// </summary>
    public class HomeTests : IClassFixture<PairedPl200>
    {
        private readonly PairedPl200 _paired;

        public HomeTests(PairedPl200 paired)
        {
            _paired = paired;
        }

        private Phone Phone => _paired.Phone;

        /// <summary>
        /// The tab bar offers what the paired aids report: volume, tinnitus and sound balance.
        /// </summary>
        [Fact]
        public void TheTabBarOffersTheControlsThePairedAidsHave()
        {
            Walk.Until(Phone, "[Sound balance]");
            var page = Phone.Screen.Describe();
            Assert.Contains("[Volume]", page);
            Assert.Contains("[Tinnitus]", page);
            Assert.Contains("[Sound balance]", page);
        }

        /// <summary>
        /// The volume panel is enabled on a phone paired over Bluetooth, and its slider reaches the aids (the coupled
        /// slider both, else the left slider the left aid).
        /// </summary>
        [Fact]
        public void TheVolumePanelIsEnabledAndItsSliderReachesTheAid()
        {
            Phone.Run("tap Volume");
            Walk.Until(Phone, "<TA-MainVolume");
            var slider = Phone.Screen.Describe().Split(Environment.NewLine).First(line => line.StartsWith("<TA-MainVolume"));
            Assert.DoesNotContain("(disabled)", slider);

            var name = slider.Substring(1, slider.IndexOf(':') - 1);
            Phone.Run($"type {name} 11");
            Walk.Until(() => _paired.Aids.Volume().GetAsync(Side.Left).Result == 11, 5000, () => "the aid's volume did not follow");
        }

        /// <summary>
        /// The sound balance slider writes the aids' sound balance.
        /// </summary>
        [Fact]
        public void TheSoundBalanceSliderReachesTheAids()
        {
            Phone.Run("tap Sound balance");
            Walk.Until(Phone, "TA-SoundBalanceSlider");
            Phone.Run("type TA-SoundBalanceSlider 3");
            Walk.Until(() => _paired.Aids.SoundBalance().GetAsync(Side.Left).Result.SliderValue == 3, 5000,
                () => $"the aids' sound balance is {_paired.Aids.SoundBalance().GetAsync(Side.Left).Result.SliderValue}");
        }

        /// <summary>
        /// The tinnitus slider writes the aids' tinnitus noiser volume.
        /// </summary>
        [Fact]
        public void TheTinnitusSliderReachesTheAids()
        {
            Phone.Run("tap Tinnitus");
            Walk.Until(Phone, "TA-TinnitusSlider");
            Phone.Run("type TA-TinnitusSlider 5");
            Walk.Until(() => _paired.Aids.Tinnitus().GetAsync(Side.Right).Result.SliderValue == 5, 5000,
                () => $"the aids' tinnitus volume is {_paired.Aids.Tinnitus().GetAsync(Side.Right).Result.SliderValue}");
        }

        /// <summary>
        /// The toolbar's expand item opens the control center over the home screen: each aid's connection and battery level.
        /// </summary>
        [Fact]
        public void TheControlCenterShowsTheAidsBatteryAndConnection()
        {
            Assert.DoesNotContain("Bluetooth_Connected", Phone.Screen.Describe());
            // the simulated aids' batteries have run down unevenly
            var battery = Assert.IsType<Component.HearingAidSimulation.SimulatedBattery>(_paired.Aids.Battery());
            Assert.True(battery.WriteBatteryLevelAsync(Side.Left, 40).Result);
            Assert.True(battery.WriteBatteryLevelAsync(Side.Right, 70).Result);

            Phone.Run("tap TA-ExpandToolbarItem");
            try
            {
                Walk.Until(Phone, "Bluetooth_Connected");
                var lines = Phone.Screen.Describe().Split(Environment.NewLine).ToList();
                Assert.Equal("40%", lines[lines.IndexOf("Left") + 2]);
                Assert.Equal("70%", lines[lines.IndexOf("Right") + 2]);
                Assert.Equal("Bluetooth_Connected", lines[lines.IndexOf("Right") + 1]);
            }
            finally
            {
                Phone.Run("tap TA-ExpandToolbarItem");
            }

            Walk.Until(() => !Phone.Screen.Describe().Contains("Bluetooth_Connected"), 5000, () => "the control center stays open");
        }
    }

    /// <summary>
    /// A paired PL75, which has no tinnitus noiser: its tab bar offers volume and sound balance only.
    /// </summary>
    public class Pl75HomeTests
    {
        [Fact]
        public void ThePl75TabBarOffersVolumeAndSoundBalanceButNoTinnitus()
        {
            var phone = Walk.PairedHome("PL75 Simulation");
            try
            {
                Walk.Until(phone, "[Sound balance]");
                var page = phone.Screen.Describe();
                Assert.Contains("[Volume]", page);
                Assert.DoesNotContain("[Tinnitus]", page);
            }
            finally
            {
                phone.Stop();
            }
        }
    }
}

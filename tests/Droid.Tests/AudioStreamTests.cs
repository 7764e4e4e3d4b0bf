/*
 * Checks that DeviceAudioStreamManager switches the phone's output stream through the
 * ISoundPlayManager registered by Audio.Init. It also checks that the current stream is reported
 * by StreamType name: Media reads as Music and Ringer as Ring.
 */
using DRALADEX.Core.EnumTypes;
using DRALADEX.Droid.ApplicationLayer.Managers;
using DryIoc;
using Foundation.Locator.DryIoc;
using WSA.Foundation.Audio.Abstractions.Contracts;
using WSA.Foundation.Audio.Abstractions.Models;
using WSA.Foundation.Audio.Droid;
using Xunit;

namespace Droid.Tests
{
    public class AudioStreamTests
    {
        /// <summary>Choosing media or ring switches the phone's tone stream and reads back as the StreamType the settings page selects.</summary>
        [Fact]
        public void StreamChoiceSwitchesThePhoneStream()
        {
            _ = new Android.App.Application();
            var locator = new DryIocLocatorAdapter(new Container());
            // Init starts on the ringer stream and must run before the sound play manager is
            // resolved from the same locator.
            Audio.Init(locator, locator, OutputStream.Ringer);
            var soundPlayManager = locator.Resolve<ISoundPlayManager>();
            var streamManager = new DeviceAudioStreamManager(soundPlayManager);

            streamManager.SetDeviceStreamToMedia();
            Assert.Equal(OutputStream.Media, soundPlayManager.GetDeviceStream());
            Assert.Equal(nameof(StreamType.Music), streamManager.GetCurrentDeviceStream());

            streamManager.SetDeviceStreamToRinger();
            Assert.Equal(OutputStream.Ringer, soundPlayManager.GetDeviceStream());
            Assert.Equal(nameof(StreamType.Ring), streamManager.GetCurrentDeviceStream());
        }
    }
}

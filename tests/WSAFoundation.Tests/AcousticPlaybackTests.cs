/*
 * Each test builds a fresh DryIoc-backed locator, runs the foundation and acoustic initialisation
 * on it, and then checks what reaches the speaker. The first test queues a volume command and
 * compares the WAV file it writes with the expected control tone. The second bonds a Bluetooth
 * headset and checks that the speakerphone flag is on while a tone plays and off once it has
 * finished.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Acoustic.Core.Internal.Contracts;
using Android.Bluetooth;
using DryIoc;
using Foundation.Core;
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.DataStructures.Configuration;
using Foundation.Core.BusinessLayer.HiCommands;
using Foundation.Core.BusinessLayer.HiCommands.Builder;
using Foundation.Core.BusinessLayer.Manager;
using Foundation.Core.Models;
using Foundation.Locator.DryIoc;
using SQLite;
using WSA.Foundation.Audio.Abstractions.Models;
using WSA.Foundation.Locator.Basic;
using Xunit;

// The tests share the process-wide locator and the phone stand-in.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WSAFoundation.Tests
{
    /// <summary>
    /// An acoustic command played through the registrations of Acoustic.Init reaches the phone's speaker.
    /// </summary>
    public class AcousticPlaybackTests
    {
        [Fact]
        public void VolumeCommandIsPlayedOnTheSpeakerAsItsControlTone()
        {
            new Android.App.Application();
            // The DryIoc rule lets disposable transients be registered without the container
            // throwing.
            var locator = new DryIocLocatorAdapter(new Container(Rules.Default.WithoutThrowOnRegisteringDisposableTransient()));
            BasicLocator.Initialize(locator);
            FoundationBase.Init(locator, locator);
            locator.RegisterInstance(new SQLiteConnection(":memory:"));
            WSA.Foundation.Acoustic.Droid.Acoustic.Init(locator, locator, OutputStream.Ringer);
            // Listeners gathered during initialisation only run when invoked here, after every
            // registration above is in place.
            foreach (var onInitialized in locator.GetAllOnInitializedListener())
            {
                onInitialized(locator);
            }
            // Firmware that mutes by itself: 15 volume steps, one tone per volume command.
            locator.Resolve<IFirmwareVolumeManager>().SetDefaultBehavior(VolumeManagerBehavior.Disabled);
            var audio = Directory.CreateDirectory(Path.Combine(Android.StandIn.DataDirectory, "audio")).FullName;
            // Files written before this moment are ignored, so output left in the audio directory
            // by earlier runs cannot match.
            var start = DateTime.UtcNow;
            // TrySetResult keeps a second processed callback from throwing.
            var done = new TaskCompletionSource<HiCommandProcessedArgs<object>>();

            // The right aid is built with 0x03, and the same value is passed again when the
            // expected tone is generated.
            locator.Resolve<IHiCommandQueue>().EnqueueHiCommand(new HiCommandArgsBuilder()
                .AddHiCommand(new VolumeHiCommandBuilder().ForHearingAid(new BasicHearingAid(new Configuration(), Side.Right, 0x03, Guid.NewGuid())).WithVolumeValue(9).Build())
                .WithCommandProcessedCallback(args => done.TrySetResult(args))
                .Build());

            // Waits at most 15 seconds for the processed callback; a timeout fails the test.
            Assert.True(done.Task.Wait(15000));
            var wav = File.ReadAllBytes(Assert.Single(Directory.GetFiles(audio), f => File.GetLastWriteTimeUtc(f) >= start));
            // With 15 steps and volume 9, the expected tone takes 0x10 + 15 - 9 = 0x16. Skip(44)
            // drops the standard 44-byte WAV header, so only the sample data is compared.
            Assert.Equal(locator.Resolve<IAcousticTone>().GenerateControlTone(0x10 + 15 - 9, 0x03), wav.Skip(44));
        }

        /// <summary>With a Bluetooth headset connected, the tone keeps the phone speaker until it has played.</summary>
        [Fact]
        public async Task ToneKeepsTheSpeakerphoneWhileItPlaysWithAHeadsetConnected()
        {
            new Android.App.Application();
            var locator = new DryIocLocatorAdapter(new Container(Rules.Default.WithoutThrowOnRegisteringDisposableTransient()));
            BasicLocator.Initialize(locator);
            FoundationBase.Init(locator, locator);
            locator.RegisterInstance(new SQLiteConnection(":memory:"));
            WSA.Foundation.Acoustic.Droid.Acoustic.Init(locator, locator, OutputStream.Ringer);
            var audioManager = (Android.Media.AudioManager)AppData.ApplicationContext.GetSystemService(Android.Content.Context.AudioService);
            var headset = BluetoothAdapter.DefaultAdapter.GetRemoteDevice("00:11:22:33:44:99");
            // The address is marked in range before the bond is created.
            BluetoothAdapter.DevicesInRange[headset.Address] = "Headset";
            headset.CreateBond();
            try
            {
                // Half a second of silence.
                var playing = locator.Resolve<IAcousticAdapter>().PlayToneAsync(new byte[44100], CancellationToken.None);

                // Checked before the await, while the tone is still playing.
                Assert.True(audioManager.SpeakerphoneOn);
                Assert.True(await playing);
                Assert.False(audioManager.SpeakerphoneOn);
            }
            finally
            {
                // Runs even when an assertion fails, so the bonded headset does not stay behind
                // for later tests that share the adapter.
                BluetoothAdapter.DefaultAdapter.RemoveBond(headset);
                BluetoothAdapter.DevicesInRange.Remove(headset.Address);
            }
        }
    }
}

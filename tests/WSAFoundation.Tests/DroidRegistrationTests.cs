/*
 * Checks what the Android Init calls for General, Audio, Bluetooth and Persistency register, by
 * resolving services from a locator built the way CreateLocator builds it. Each test builds its
 * own locator and makes it the current BasicLocator, so registrations and stored parameters don't
 * carry over between tests. The parameter test writes through the builder and reads back through
 * the checker; the others drive Bluetooth and the output-stream setting.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Android.Bluetooth;
using DryIoc;
using Foundation.Locator.DryIoc;
using WSA.Foundation.Audio.Abstractions.Contracts;
using WSA.Foundation.Audio.Abstractions.Models;
using WSA.Foundation.Bluetooth.Abstractions;
using WSA.Foundation.Bluetooth.Abstractions.Models;
using WSA.Foundation.Locator.Basic;
using WSA.Foundation.Persistency.Abstractions;
using WSA.Foundation.Persistency.Abstractions.Models;
using WSA.Foundation.Shared.Abstractions.Models;
using Xunit;

namespace WSAFoundation.Tests
{
    /// <summary>
    /// The Foundation registrations the Android bootstrapper makes, on the locator it builds.
    /// </summary>
    public class DroidRegistrationTests
    {
        private static DryIocLocatorAdapter CreateLocator()
        {
            // IfAlreadyRegistered.Replace lets a later Init register a service an earlier one
            // already registered, and the later registration wins, so the order of the Init calls
            // below matters.
            var container = new Container(Rules.Default.WithoutThrowOnRegisteringDisposableTransient()
                .WithDefaultIfAlreadyRegistered(IfAlreadyRegistered.Replace));
            var locator = new DryIocLocatorAdapter(container);
            BasicLocator.Initialize(locator);
            WSA.Foundation.General.Droid.General.Init(locator, locator);
            WSA.Foundation.Audio.Droid.Audio.Init(locator, locator, OutputStream.Ringer);
            WSA.Foundation.Bluetooth.Droid.Bluetooth.Init(locator, locator);
            WSA.Foundation.Persistency.Droid.Persistency.Init(locator, locator);
            return locator;
        }

        [Fact]
        public async Task ProgramParametersBuiltForADeviceAreStoredPerSlot()
        {
            var locator = CreateLocator();
            var guid = Guid.NewGuid();

            // Only the left side gets parameters: two programs, with volume control at slot Two
            // alone.
            var built = await locator.Resolve<IHearingInstrumentParameterBuilder>()
                .ForDevices(new Dictionary<Side, Guid> { [Side.Left] = guid })
                .WithNumberOfPrograms(2)
                .WithVolumeAtSlots(new[] { ProgramSlot.Two })
                .BuildAsync();

            // Resolved through BasicLocator.CurrentBasic, which CreateLocator set to this same
            // locator.
            var checker = BasicLocator.CurrentBasic.Resolve<IHearingInstrumentParameterChecker>();
            // NumberOfPrograms is keyed with ProgramSlot.None because it belongs to the device
            // rather than to one program; VolumeControlAvailable is keyed per slot.
            var programs = await checker.GetValueAvailabilityAsync(new HearingInstrumentParameterKey<byte>("NumberOfPrograms", ProgramSlot.None, Side.Left, guid));
            var volumeAtOne = await checker.GetValueAvailabilityAsync(new HearingInstrumentParameterKey<bool>("VolumeControlAvailable", ProgramSlot.One, Side.Left, guid));
            var volumeAtTwo = await checker.GetValueAvailabilityAsync(new HearingInstrumentParameterKey<bool>("VolumeControlAvailable", ProgramSlot.Two, Side.Left, guid));
            var otherSide = await checker.GetValueAvailabilityAsync(new HearingInstrumentParameterKey<byte>("NumberOfPrograms", ProgramSlot.None, Side.Right, guid));

            Assert.True(built);
            Assert.Equal((byte)2, programs.Parameter.Value);
            Assert.False(volumeAtOne.Parameter.Value);
            Assert.True(volumeAtTwo.Parameter.Value);
            // The right side was never built, so its key is unavailable and carries checksum -1.
            Assert.False(otherSide.IsAvailable);
            Assert.Equal(-1, otherSide.Parameter.Checksum);
        }

        [Fact]
        public async Task AdapterFollowsThePhoneBluetooth()
        {
            var adapter = CreateLocator().Resolve<IAdapter>();
            var states = new List<AdapterState>();
            adapter.AdapterStateChanged += (_, state) => states.Add(state);

            BluetoothAdapter.DefaultAdapter.Disable();
            // Read between Disable and Enable, so only this first query sees Bluetooth off.
            var offWhileDisabled = !await adapter.IsBluetoothTurnedOnAsync();
            BluetoothAdapter.DefaultAdapter.Enable();

            Assert.True(offWhileDisabled);
            Assert.True(await adapter.IsBluetoothTurnedOnAsync());
            // One state event per switch must arrive, in order, before these assertions run.
            Assert.Equal(new[] { AdapterState.PoweredOff, AdapterState.Powered }, states);
        }

        [Fact]
        public void TonesGoOutOnTheStreamTheBootstrapperChose()
        {
            var soundPlayManager = CreateLocator().Resolve<ISoundPlayManager>();

            // CreateLocator gave Audio.Init OutputStream.Ringer.
            Assert.Equal(OutputStream.Ringer, soundPlayManager.GetDeviceStream());
        }

        [Fact]
        public void AStreamChosenThroughAudioIsTheOneTheTonePlayerUses()
        {
            new Android.App.Application();
            var locator = CreateLocator();
            // Acoustic is initialized on top of the Audio registration, also with Ringer.
            WSA.Foundation.Acoustic.Droid.Acoustic.Init(locator, locator, OutputStream.Ringer);

            locator.Resolve<ISoundPlayManager>().SetDeviceStream(OutputStream.Media);

            // The Acoustic.Core manager has its own OutputStream type, yet it must report Media
            // after the stream was set through the Audio manager, so both read one shared setting.
            Assert.Equal(Acoustic.Core.Models.OutputStream.Media, locator.Resolve<Acoustic.Core.Contracts.ISoundPlayManager>().GetDeviceStream());
        }
    }
}

/*
 * Pairs a left and a right hearing aid through the acoustic Android registration over an in-memory
 * SQLite database, then loads the system again by device id. CreateAsync stores each side's
 * address and brand under one shared id, and LoadAsync finds them again by that id for each side.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using DryIoc;
using Foundation.Core;
using Foundation.Locator.DryIoc;
using SQLite;
using WSA.Foundation.Acoustic.Abstractions;
using WSA.Foundation.Acoustic.Abstractions.Models;
using WSA.Foundation.Audio.Abstractions.Models;
using WSA.Foundation.Locator.Basic;
using WSA.Foundation.Shared.Abstractions.Models;
using Xunit;

namespace WSAFoundation.Tests
{
    /// <summary>
    /// Acoustic pairing: the hearing system it makes is loaded again by its device ids with each side's pairing address and brand.
    /// </summary>
    public class AcousticPairingTests
    {
        [Fact]
        public async Task PairedHearingSystemIsLoadedWithItsAddressesAndBrand()
        {
            new Android.App.Application();
            var locator = new DryIocLocatorAdapter(new Container(Rules.Default.WithoutThrowOnRegisteringDisposableTransient()));
            BasicLocator.Initialize(locator);
            FoundationBase.Init(locator, locator);
            // Registered before Acoustic.Init; the in-memory database starts empty for this test.
            locator.RegisterInstance(new SQLiteConnection(":memory:"));
            WSA.Foundation.Acoustic.Droid.Acoustic.Init(locator, locator, OutputStream.Ringer);
            var factory = locator.Resolve<IHearingSystemFactory>();
            var guid = Guid.NewGuid();

            // Both sides share one device id and differ only in address, 3 on the left and 4 on
            // the right, so the per-side asserts can tell them apart.
            await factory.CreateAsync(new Dictionary<Side, AcousticDeviceInformation>
            {
                [Side.Left] = new AcousticDeviceInformation(3, guid, Brand.ClientA),
                [Side.Right] = new AcousticDeviceInformation(4, guid, Brand.ClientA)
            });
            var loaded = await factory.LoadAsync(new Dictionary<Side, Guid> { [Side.Left] = guid, [Side.Right] = guid });

            Assert.Equal(3, (await loaded.Acoustic().GetAsync(Side.Left)).Address);
            Assert.Equal(4, (await loaded.Acoustic().GetAsync(Side.Right)).Address);
            // Only the right side's brand is checked.
            Assert.Equal(Brand.ClientA, await loaded.DeviceInformation().GetBrandAsync(Side.Right));
        }
    }
}

/*
 * Checks the QR code converter that QrCode.Init registers: text naming the left and right device
 * ids is read into a map from side to id, and text naming neither is refused. Each test resolves
 * its converter from a new container.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using DryIoc;
using Foundation.Locator.DryIoc;
using WSA.Foundation.QrCode.Contracts;
using WSA.Foundation.Shared.Abstractions.Models;
using Xunit;

namespace WSAFoundation.Tests
{
    /// <summary>
    /// QR code setup: the scanned code gives the hearing aids' device ids, as the app's bootstrapper registers the reader.
    /// </summary>
    public class QrCodeTests
    {
        private static IQrCodeConverter CreateConverter()
        {
            var locator = new DryIocLocatorAdapter(new Container());
            QrCode.Core.QrCode.Init(locator);
            return locator.Resolve<IQrCodeConverter>();
        }

        [Fact]
        public async Task ScannedCodeGivesTheDeviceIdOfEachSide()
        {
            var left = Guid.NewGuid();
            var right = Guid.NewGuid();

            // The code lists each side as a key=id pair separated by ";", with L for left and R
            // for right.
            var devices = await CreateConverter().ReadInformationAsync($"L={left};R={right}", CancellationToken.None);

            Assert.Equal(left, devices[Side.Left]);
            Assert.Equal(right, devices[Side.Right]);
        }

        [Fact]
        public async Task CodeNamingNoHearingAidIsRefused()
        {
            // A code with no L or R entry throws FormatException rather than returning an empty
            // map.
            await Assert.ThrowsAsync<FormatException>(() => CreateConverter().ReadInformationAsync("https://example.invalid/app", CancellationToken.None));
        }
    }
}

/*
 * Builds one type-identifier string per side from three device reads and returns them as a (left,
 * right) tuple. Both sides run concurrently under one token that cancels after DefaultTimeout
 * milliseconds, and within each side the reads happen one after another. A side that the hearing
 * system lacks yields an empty string instead of a query.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using WSA.Foundation.Bluetooth.Abstractions;
using WSA.Foundation.Bluetooth.DigitalAssistant;
using WSA.Foundation.Bluetooth.DigitalAssistant.Abstractions.Models;
using WSA.Foundation.Shared.Abstractions.Models;


namespace DRALADEX.DigitalAssistant.Configuration.DigitalAssistant
{
    public class HearingInstrumentTypeIdentifier : IHearingInstrumentTypeIdentifier
    {
        /// <summary>
        /// Not const, so code in the same assembly can change it; every later
        /// ConstructHiTypeUriAsync call uses the current value.
        /// </summary>
        internal static int DefaultTimeout = 30000;
        const int IcTypeD11 = 21;
        const int IcTypeD12 = 22;

        public async Task<(string, string)> ConstructHiTypeUriAsync(IHearingSystem hearingSystem)
        {
            var cancellationTokenSource = new CancellationTokenSource(DefaultTimeout);
            var getLeftHiTypeUriTask = GetHiTypeUriAsync(hearingSystem, Side.Left, cancellationTokenSource.Token);
            var getRightHiTypeUriTask = GetHiTypeUriAsync(hearingSystem, Side.Right, cancellationTokenSource.Token);
            // If either side throws, the exception is rethrown here, and no partial tuple is
            // returned.
            await Task.WhenAll(new[] { getLeftHiTypeUriTask, getRightHiTypeUriTask });

            return (getLeftHiTypeUriTask.Result, getRightHiTypeUriTask.Result);

        }

        private static async Task<string> GetHiTypeUriAsync(IHearingSystem hearingSystem, Side side, CancellationToken token)
        {
            // A missing side is not queried: a right-only system, for example, gives ("", uri).
            if (!hearingSystem.HasSide(side))
            {
                return string.Empty;
            }

            var hiTypeDto = await hearingSystem.DigitalAssistant().GetHiTypeAsync(side, token);
            var icTypeString = hiTypeDto.IdentifiedCompanyCode.ToString();
            // The middle field depends only on the platform: M5 selects 22, and any other platform
            // selects 21.
            var icTypeInt = await hearingSystem.Platform().GetAsync(side, token) == Platform.M5 ? IcTypeD12 : IcTypeD11;
            var discoveryGuid = await hearingSystem.DiscoveryInformation().GetHiTypeAsync(side, token);

            // For an M5 device this gives "SIV1:<company code>/22/<discovery value>", with the
            // discovery value formatted using the X specifier.
            return string.Format("SIV1:{0}/{1}/{2:X}", icTypeString, icTypeInt, discoveryGuid);
        }
    }
}

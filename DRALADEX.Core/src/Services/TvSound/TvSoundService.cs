/*
 * Lists and removes TV streamers paired with the hearing aids through the BLE hearing system's
 * TvStreamer API. Both calls address the master side and pass no cancellation token. The feature
 * counts as supported only on the CI800 platform.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Component.HearingAidConnection.Abstractions;
using DRALADEX.Core.RemoteControl.HearingSystemProvider;
using DRALADEX.Core.Services.ProgramManager;
using WSA.Foundation.Bluetooth.Abstractions;
using WSA.Foundation.Bluetooth.Abstractions.Models;
using WSA.Foundation.Shared.Abstractions.Models;

namespace DRALADEX.Core.Services.TvSound
{
    public class TvSoundService : ITvSoundService
    {
        private readonly IHiPlatformService _hiPlatformService;
        private readonly IHearingSystemProvider _hearingSystemProvider;

        public TvSoundService(IHiPlatformService hiPlatformService, IHearingSystemProvider hearingSystemProvider)
        {
            _hearingSystemProvider = hearingSystemProvider;
            _hiPlatformService = hiPlatformService;
        }

        /// <summary>
        /// Returns the provider's task without awaiting it, so its result and any fault reach the
        /// caller unchanged.
        /// </summary>
        public Task<IList<TvStreamer>> GetPairedTvSoundDevices()
        {
            return _hearingSystemProvider.BleHearingSystem.TvStreamer().GetAllTvStreamerAsync(_hearingSystemProvider.MasterSide, CancellationToken.None);
        }

        /// <summary>
        /// Removes only the given streamer, on the master side. The task is passed straight through
        /// without awaiting.
        /// </summary>
        public Task UnpairTvSoundDevices(TvStreamer tvStreamer)
        {
            return _hearingSystemProvider.BleHearingSystem.TvStreamer().RemoveTvStreamerAsync(_hearingSystemProvider.MasterSide,tvStreamer, CancellationToken.None);
        }

        /// <summary>
        /// An exact match on a single platform value; every other platform returns false.
        /// </summary>
        public bool IsFeatureSupported()
        {
            return _hiPlatformService.GetPlatform() == Platform.CI800;
        }
    }
}

/*
 * Declares a synchronous feature-support check, plus asynchronous listing of paired TV streamers
 * and unpairing of one TvStreamer, using the WSA Bluetooth abstraction models.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using WSA.Foundation.Bluetooth.Abstractions.Models;

namespace DRALADEX.Core.Services.TvSound
{
    public interface ITvSoundService
    {
        bool IsFeatureSupported();

        Task<IList<TvStreamer>> GetPairedTvSoundDevices();

        Task UnpairTvSoundDevices(TvStreamer tvStreamer);
    }
}

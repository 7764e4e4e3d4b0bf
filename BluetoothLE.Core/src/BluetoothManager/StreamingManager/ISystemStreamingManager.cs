/*
 * Controls streaming on the hearing aids. It checks whether an Mfi stream is active or a TV box is
 * bonded, reads and writes ObleVolumeInformation, and starts or stops remote-mic and TV-box
 * streams. Each remote-mic, TV-box and volume-write operation has an overload with a HearingAid
 * target and one without; two events report volume and source changes.
 */
using System;
using System.Threading.Tasks;
using BleWrapper.Core.GattConfig.ObleVolumeInformation;
using BleWrapper.Core.Models;

namespace BluetoothLE.Core.BusinessLayer.BluetoothManager.StreamingManager
{
    public interface ISystemStreamingManager
    {
        event EventHandler<SystemStreamingManager.ObleVolumeInformationArgs> ObleVolumeChanged;

        event EventHandler<SystemStreamingManager.StreamingSourceArgs> StreamingSourceChanged;

        /// <summary>
        /// IsMfiStreamActive and IsThereABondedTvBox are the only synchronous methods here and
        /// return bool directly rather than a Task.
        /// </summary>
        bool IsMfiStreamActive(HearingAid hearingAid);

        bool IsThereABondedTvBox(HearingAid hearingAid);

        Task<ObleVolumeInformation> ReadStreamingInformationAsync(HearingAid hearingAid);

        Task StartRemoteMicAsync();

        Task StartRemoteMicAsync(HearingAid hearingAid);

        Task StartTvBoxStreamAsync();

        Task StartTvBoxStreamAsync(HearingAid hearingAid);

        Task StartUpdatesAsync();

        Task StopRemoteMicAsync();

        Task StopRemoteMicAsync(HearingAid hearingAid);

        Task StopTvBoxStreamAsync();

        Task StopTvBoxStreamAsync(HearingAid hearingAid);

        Task StopUpdatesAsync();

        Task WriteStreamingVolumeAsync(HearingAid hearingAid, ObleVolumeInformation obleVolumeInformation);

        Task WriteStreamingVolumeAsync(ObleVolumeInformation obleVolumeInformation);
    }
}

/*
 * Writes four byte gain values, one per band, to a given hearing aid or through an overload
 * without one. It declares TeleAudiologyChanged with a start/stop pair for updates.
 */
using System;
using System.Threading.Tasks;
using BleWrapper.Core.Models;

namespace BluetoothLE.Core.BusinessLayer.BluetoothManager.TeleAudiologyManager
{
    public interface ISystemTeleAudiologyManager
    {
        event EventHandler<SystemTeleAudiologyManager.TeleAudiologyArgs> TeleAudiologyChanged;

        Task StartUpdatesAsync();

        Task StopUpdatesAsync();

        Task WriteTeleAudiologyGainsAsync(byte gainBand1, byte gainBand2, byte gainBand3, byte gainBand4);

        Task WriteTeleAudiologyGainsAsync(HearingAid hearingAid, byte gainBand1, byte gainBand2, byte gainBand3, byte gainBand4);
    }
}

/*
 * Reads and writes a boolean Nele state, per HearingAid or through a write overload without one,
 * exposes left and right states, and declares NeleInfoChanged with a start/stop pair for updates.
 */
using System;
using System.Threading.Tasks;
using BleWrapper.Core.Models;

namespace BluetoothLE.Core.BusinessLayer.BluetoothManager.NeleManager
{
    public interface ISystemNeleManager
    {
        event EventHandler<SystemNeleManager.NeleArgs> NeleInfoChanged;

        bool NeleEnabledLeft { get; }

        bool NeleEnabledRight { get; }

        Task<bool> ReadNeleStateAsync(HearingAid hearingAid);

        Task StartUpdatesAsync();

        Task StopUpdatesAsync();

        Task WriteNeleStateAsync(bool enableNele);

        Task WriteNeleStateAsync(HearingAid hearingAid, bool enableNele);
    }
}

/*
 * Reads per-device lists of FitBitInformation records and exposes a list for each side;
 * StartUpdateAsync and StopUpdatesAsync switch change updates on and off.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using BleWrapper.Core.GattConfig.FitBitInformation;
using BleWrapper.Core.Models;

namespace BluetoothLE.Core.BusinessLayer.BluetoothManager.F4bHManager
{
    public interface ISystemFb4HManager
    {
        List<FitBitInformation> FitBitInformationLeft { get; }

        List<FitBitInformation> FitBitInformationRight { get; }

        Task<List<FitBitInformation>> ReadFitBitDataAsync(HearingAid hearingAid);

        Task StartUpdateAsync();

        Task StopUpdatesAsync();
    }
}

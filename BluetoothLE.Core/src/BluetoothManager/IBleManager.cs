/*
 * Declares an obsolete entry point for one hearing system that hands out per-aid managers for
 * active program information, TV box and volume, prepares the system for use and exposes its
 * flight mode.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using BleWrapper.Core;
using BleWrapper.Core.Contracts;
using BleWrapper.Core.GattConfig.ActiveProgramInformation;
using BleWrapper.Core.Models;
using BluetoothLE.Core.BusinessLayer.BluetoothManager.FlightModeManager;
using BluetoothLE.Core.BusinessLayer.BluetoothManager.StreamingManager;
using BluetoothLE.Core.BusinessLayer.BluetoothManager.UserControlManager;
using Foundation.Core.BusinessLayer;

namespace BluetoothLE.Core.BusinessLayer.BluetoothManager
{
    /// <summary>
    /// Kept only for existing callers; every use of this interface raises a build warning that
    /// points to IBleHearingSystem.
    /// </summary>
    [Obsolete("All functionality provided in IBleManager is now available in IBleHearingSystem directly")]
    public interface IBleManager
    {
        /// <summary>
        /// Takes the BLE-level aid, unlike the two getters below, which take the business-level
        /// HearingAid.
        /// </summary>
        ActiveProgramInformationManager GetActiveProgramInformationManager(IBleHearingAid hearingAid);

        TvBoxManager GetTvBoxManager(HearingAid hearingAid);

        ObleVolumeManager GetObleVolumeManager(HearingAid hearingAid);

        /// <summary>
        /// Selects and bonds the hearing system, then reads each aid's configuration; reports each step.
        /// </summary>
        Task<PrepareResult> PrepareHearingSystem(HearingSystem hearingSystem, CancellationToken cancellationToken, IProgress<PrepareState> progress = null);

        /// <summary>
        /// Flight mode of the selected hearing system.
        /// </summary>
        ISystemFlightModeManager FlightModeManager { get; }
    }
}

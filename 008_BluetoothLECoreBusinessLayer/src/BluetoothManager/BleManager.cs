using System;
using BluetoothLE.Core.BusinessLayer.BluetoothManager.StreamingManager;
using BluetoothLE.Core.BusinessLayer.BluetoothManager.UserControlManager;
using BleWrapper.Core;
using BleWrapper.Core.Contracts;
using BleWrapper.Core.GattConfig.ActiveProgramInformation;
using BleWrapper.Core.Internals.Contracts;
using BleWrapper.Core.Internals.GattServices;
using BleWrapper.Core.Models;
using Foundation.Core.BusinessLayer;
using Foundation.Core.BusinessLayer.HiCommands;
using Foundation.Core.BusinessLayer.Locator;
using Foundation.Core.BusinessLayer.Logger;

namespace BluetoothLE.Core.BusinessLayer.BluetoothManager
{
    [Obsolete("All functionality provided in BleManager is now available in BleHearingSystem directly")]
    public class BleManager : IBleManager
    {
        /// <summary>
        /// Returns a new manager on every call, and each one subscribes to the aid's connection
        /// events, so repeated calls add handlers that are never removed.
        /// </summary>
        public ActiveProgramInformationManager GetActiveProgramInformationManager(IBleHearingAid hearingAid)
        {
            // Construction registers the connection-state handler immediately.
            return new ActiveProgramInformationManager(hearingAid);
        }

        public TvBoxManager GetTvBoxManager(HearingAid hearingAid)
        {
            return new TvBoxManager(hearingAid, new BondingTableManager.BondingTableManager(hearingAid), BasicLocator.CurrentBasic.Resolve<IHiCommandQueue>());
        }

        public ObleVolumeManager GetObleVolumeManager(HearingAid hearingAid)
        {
            return new ObleVolumeManager(hearingAid);
        }
    }
}

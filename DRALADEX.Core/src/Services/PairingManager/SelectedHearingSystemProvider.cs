/*
 * Holds the currently selected BLE hearing system and, separately, a configured basic hearing
 * system used as a fallback. The Basic properties prefer the selected system and fall back to the
 * configured one, while Left, Right and Master read only the selected system, so they stay null
 * until Select is called. Select stores the system and then raises HearingSystemSelected, whereas
 * DeselectHearingSystem clears both fields without raising any event.
 */
using System;
using BleWrapper.Core.Contracts;
using Foundation.Core.BusinessLayer.DataStructures.Configuration;
using Foundation.Core.BusinessLayer.DataStructures.HearingSystem;
using DRALADEX.Core.Services.DBManager.FoundationDB.ConfigFileDB;

namespace DRALADEX.Core.Services.PairingManager
{
    public class SelectedHearingSystemProvider : ISelectedHearingSystemProvider
    {
        private readonly IConfigFileManager _configFileManager;
        public IBasicHearingAid LeftBasic => _selectedHearingSystem?.Left ?? _configuredBasicHearingSystem?.Left;
        public IBasicHearingAid RightBasic => _selectedHearingSystem?.Right ?? _configuredBasicHearingSystem?.Right;
        public IBasicHearingSystem<IBasicHearingAid> SystemBasic => _selectedHearingSystem ?? _configuredBasicHearingSystem;
        public IBleHearingAid Left => _selectedHearingSystem?.Left;
        public IBleHearingAid Right => _selectedHearingSystem?.Right;
        /// <summary>
        /// Right is preferred, so with both sides present Master is the right aid, and it falls
        /// back to the left one only when Right is null.
        /// </summary>
        public IBleHearingAid Master => Right ?? Left;
        public IBleHearingSystem SelectedHearingSystem => _selectedHearingSystem;

        IBasicHearingSystem<IBasicHearingAid> _configuredBasicHearingSystem;
        IBleHearingSystem _selectedHearingSystem;
        public SelectedHearingSystemProvider(IConfigFileManager configFileManager)
        {
            _configFileManager = configFileManager;
        }


        public void SetBasicHearingSystem(IBasicHearingSystem<IBasicHearingAid> basicHearingSystem)
        {
            _configuredBasicHearingSystem = basicHearingSystem;
        }


        public event EventHandler<IBleHearingSystem> HearingSystemSelected;
        public void Select(IBleHearingSystem bleHearingSystem)
        {
            _selectedHearingSystem = bleHearingSystem;
            HearingSystemSelected?.Invoke(this, bleHearingSystem);
        }

        public void DeselectHearingSystem()
        {
            _selectedHearingSystem = null;
            _configuredBasicHearingSystem = null;
        }

        [Obsolete("This method will be removed in future, Use HiPlatformService for getting the platform")]
        public Platform GetPlatform()
        {
            // Uses the Master aid's configured platform when there is one, otherwise the stored
            // config file's platform, and a fixed default when no config file exists.
            return Master?.Configuration?.Platform ?? GetPlatformFromStoredConfiguration();
        }

        private Platform GetPlatformFromStoredConfiguration()
        {
            if (_configFileManager.GetConfigFile() == null)
            {
                return Platform.SonovaInSTIMV2;
            }
            // The config file is fetched a second time here and its stored platform value is cast
            // straight to the Platform enum.
            return (Platform) _configFileManager.GetConfigFile().Platform;
        }
    }
}

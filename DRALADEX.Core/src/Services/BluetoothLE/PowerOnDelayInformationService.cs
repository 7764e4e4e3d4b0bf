/*
 * Asks the selected hearing system's battery manager whether the power-on delay can be read for a
 * side. It stores the answer in the configuration manager and then notifies the update service. A
 * missing provider, system or battery manager, or any exception, returns false and leaves the
 * stored configuration and listeners untouched.
 */
using Foundation.Core.BusinessLayer.DataStructures.Configuration;
using Foundation.Core.BusinessLayer.Logger;
using DRALADEX.Core.Services.DBManager;
using DRALADEX.Core.Services.PairingManager;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace DRALADEX.Core.Services.BluetoothLE
{
    public class PowerOnDelayInformationService : IPowerOnDelayInformationService
    {
        private readonly ISelectedHearingSystemProvider _selectedHearingSystemProvider;
        private readonly IConfigurationManager _configurationManager;
        private readonly IPowerOnDelayInformationUpdateService _powerOnDelayInformationUpdateService;

        public PowerOnDelayInformationService(IConfigurationManager configurationManager, 
            ISelectedHearingSystemProvider selectedHearingSystemProvider, IPowerOnDelayInformationUpdateService powerOnDelayInformationUpdateService)
        {
            _selectedHearingSystemProvider = selectedHearingSystemProvider;
            _configurationManager = configurationManager;
            _powerOnDelayInformationUpdateService = powerOnDelayInformationUpdateService;
        }

        /// <summary>
        /// Cancellation surfaces as an exception, so it is logged and returns false, the same as
        /// any other failure.
        /// </summary>
        public async Task<bool> ValidatePowerOnDelayAvailability(Side side, CancellationToken cancellationToken)
        {
            try
            {
                if(_selectedHearingSystemProvider?.SelectedHearingSystem?.BatteryManager == null)
                {
                    return false;
                }
                var isPowerOnDelaySupported =
                    await _selectedHearingSystemProvider.SelectedHearingSystem.BatteryManager.IsGettingPowerOnDelaySupported(side, cancellationToken);

                // Runs for both a true and a false answer, so listeners are notified whenever the
                // check itself succeeds.
                UpdatePowerOnDelayStatus(isPowerOnDelaySupported);
                return isPowerOnDelaySupported;
            }
            catch (Exception e)
            {
                Log.Exception(e);

                return false;
            }
        }

        /// <summary>
        /// The configuration is written before the notification, so listeners that read it see the
        /// new value.
        /// </summary>
        private void UpdatePowerOnDelayStatus(bool isPowerOnDelaySupported)
        {
            _configurationManager.IsPowerOnDelaySupported = isPowerOnDelaySupported;

            NotifyPowerOnDelayStatusUpdated();
        }

        private void NotifyPowerOnDelayStatusUpdated()
        {
            _powerOnDelayInformationUpdateService.PowerOnDelayInformationUpdated(this);
        }
    }
}

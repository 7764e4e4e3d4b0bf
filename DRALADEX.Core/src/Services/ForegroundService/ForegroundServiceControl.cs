/*
 * Decides whether the platform foreground service should run. It weighs the brand's feature
 * toggle, the stored pairing type and whether the culture has changed since this object was built.
 * StartForegroundServiceAsync checks the stop conditions first and starts only when they are
 * absent and the brand enables the feature. StopForegroundService just forwards to the platform
 * agent.
 */
using System;
using System.Globalization;
using System.Threading.Tasks;

using Component.Branding.Abstractions.Constants;
using Component.Contracts;
using Component.Contracts.Models;

using Microsoft.Maui.ApplicationModel;

using DRALADEX.Core.Interfaces.Native;
using DRALADEX.Core.Services.DBManager.FoundationDB.FoundationConfigurationDB;

namespace DRALADEX.Core.Services.ForegroundService
{
    public class ForegroundServiceControl : IForegroundServiceControl
    {
        private readonly Component.Branding.Abstractions.IBrandingService _brandingService;
        private readonly IFoundationConfigurationManager _foundationConfigurationManager;
        private readonly ICultureInfoService _cultureInfoService;
        private readonly IForegroundServiceAgent _foregroundServiceAgent;
        /// <summary>
        /// Captured once in the constructor, so a culture change stays detected for the lifetime of
        /// this instance.
        /// </summary>
        private readonly CultureInfo _startupCultureInfo;

        public ForegroundServiceControl(Component.Branding.Abstractions.IBrandingService brandingService,
            IFoundationConfigurationManager foundationConfigurationManager,
            ICultureInfoService cultureInfoService,
            IForegroundServiceAgent foregroundServiceAgent)
        {
            // The platform head's agent (on Android the activity that runs the foreground service).
            _foregroundServiceAgent = foregroundServiceAgent;
            _brandingService = brandingService;
            _foundationConfigurationManager = foundationConfigurationManager;
            _cultureInfoService = cultureInfoService;
            _startupCultureInfo = cultureInfoService.GetCurrentCulture() ?? CultureInfo.InvariantCulture;
        }

        /// <summary>
        /// Example: with BleAsha pairing and the brand toggle disabled, the call neither starts nor
        /// stops the service, leaving it as it was.
        /// </summary>
        public async Task StartForegroundServiceAsync()
        {
            // Stop wins: an unsupported pairing type or a changed culture stops the service even
            // when the brand enables it.
            if (ShouldForegroundServiceStop())
            {
                StopForegroundService();
            }
            else if (await CanForegroundServiceStart())
            {
                _foregroundServiceAgent?.StartForegroundService();
            }
        }

        public void StopForegroundService()
        {
            _foregroundServiceAgent?.StopForegroundService();
        }

        private bool ShouldForegroundServiceStop()
        {
            return !DoesPairingTypeAllowForegroundService() || HasLanguageChanged();
        }

        private async Task<bool> CanForegroundServiceStart()
        {
            if (!await DoesBrandSupportForegroundService()) { return false; }
            return DoesPairingTypeAllowForegroundService();
        }

        private async Task<bool> DoesBrandSupportForegroundService()
        {
            return await _brandingService.GetFeatureStatus(ToggleFeatureConstantKeys.ForegroundService) == Component.Branding.Abstractions.Enums.FeatureStatus.Enabled;
        }

        private bool DoesPairingTypeAllowForegroundService()
        {
            PairingType paringType = _foundationConfigurationManager.PairingType;
            // Only BleAsha, BleTelecare and Demo allow the service; acoustic and other pairings
            // make ShouldForegroundServiceStop true.
            return paringType is PairingType.BleAsha or PairingType.BleTelecare or PairingType.Demo;
        }

        private bool HasLanguageChanged()
        {
            // Compares the startup culture with the culture the service reports now, using
            // CultureInfo equality.
            return !_startupCultureInfo.Equals(_cultureInfoService.GetCurrentCulture());
        }
    }
}

/*
 * Decides whether the wellbeing feature is available and whether its onboarding should be shown,
 * and starts onboarding through the component service provider. Support needs three things: the
 * Wellbeing feature toggle, an RF connection or a BLE-based pairing type, and an Hi3 or Hi3P
 * platform. Showing onboarding checks only the toggle and the completed flag. LaunchOnboarding
 * stores the caller's callback and passes NotifyOnboardingLaunchCompleted to the onboarding
 * service. That method runs the stored callback once and then clears it.
 */
using System;
using Component.Contracts;
using Component.Wellbeing.Data.Services;
using Component.Wellbeing.Onboarding.Services;
using Microsoft.Extensions.DependencyInjection;
using DRALADEX.Core.Components;
using DRALADEX.Core.Services.Branding;
using DRALADEX.Core.Services.DBManager;
using DRALADEX.Core.Services.DBManager.FoundationDB;
using DRALADEX.Core.Services.PairingManager;
using DRALADEX.Core.Services.ProgramManager;
using Xamarin.Forms;
using DRALADEX.Core.Services.DBManager.FoundationDB.FoundationConfigurationDB;

namespace DRALADEX.Core.Services.Wellbeing
{
    internal class WellbeingManager : IWellbeingManager
    {
        private readonly IFeatureToggleService _featureToggleService;
        private readonly IFoundationConfigurationManager _foundationConfigurationManager;
        private readonly IHiPlatformService _hiPlatformService;
        private readonly IConfigurationManager _configurationManager;
        private readonly ISelectedHearingSystemProvider _hearingSystemProvider;
        private readonly IConfigurationService _configurationService;
        /// <summary>
        /// There is a single slot. A second LaunchOnboarding before completion replaces the first
        /// callback, so only the latest one runs.
        /// </summary>
        private Action _onboardingLaunchCompleted;

        public WellbeingManager(IFeatureToggleService featureToggleService,
                                IFoundationConfigurationManager foundationConfigurationManager,
                                IHiPlatformService hiPlatformService,
                                IConfigurationManager configurationManager,
                                ISelectedHearingSystemProvider hearingSystemProvider,
                                IConfigurationService configurationService)
        {
            _featureToggleService = featureToggleService;
            _foundationConfigurationManager = foundationConfigurationManager;
            _hiPlatformService = hiPlatformService;
            _configurationManager = configurationManager;
            _hearingSystemProvider = hearingSystemProvider;
            _configurationService = configurationService;
        }

        public bool IsWellbeingSupported()
        {
            // A null toggle set counts as off. && short-circuits, so the device checks run only
            // when the toggle is on.
            return (_featureToggleService.GetToggleFeatures()?.Wellbeing ?? false) &&
                   IsRfMode() &&
                   IsHiPlatformSupported();
        }

        public bool ShouldShowOnboarding()
        {
            // Checks no device or platform state, so this can be true while IsWellbeingSupported
            // is false.
            return (_featureToggleService.GetToggleFeatures()?.Wellbeing ?? false) &&
                   !_configurationManager.IsOnboardingCompleted;
        }

        public void LaunchOnboarding(Action launchCompleted)
        {
            _onboardingLaunchCompleted = launchCompleted;

            // GetService returns null when IOnboardingService is not registered, which would throw
            // on the next line.
            var onboardingService = ComponentsStartup.ServiceProvider.GetService<IOnboardingService>();

            onboardingService.LaunchOnboarding(NotifyOnboardingLaunchCompleted);
        }

        private bool IsRfMode()
        {
            // A null selected hearing system makes the first comparison false, so the result then
            // depends only on the pairing type being BLE remote or TeleCare BLE.
            return _hearingSystemProvider.SelectedHearingSystem?.ConnectionState == BleWrapper.Core.Models.ConnectionState.ReadyForUse ||
                   _foundationConfigurationManager.PairingType == Component.Contracts.Models.PairingType.BleRemotePairing ||
                   _foundationConfigurationManager.PairingType == Component.Contracts.Models.PairingType.TeleCareBle;
        }

        private bool IsHiPlatformSupported()
        {
            // Only Hi3 and Hi3P count as supported; every other platform gives false.
            var platform = _hearingSystemProvider.GetPlatform();

            return platform == Foundation.Core.BusinessLayer.DataStructures.Configuration.Platform.Hi3 ||
                   platform == Foundation.Core.BusinessLayer.DataStructures.Configuration.Platform.Hi3P;
        }

        private void NotifyOnboardingLaunchCompleted()
        {
            // The callback is cleared after it runs, so a repeated notification does nothing. If
            // the callback throws, the slot is not cleared.
            _onboardingLaunchCompleted?.Invoke();
            _onboardingLaunchCompleted = null;
        }
    }
}

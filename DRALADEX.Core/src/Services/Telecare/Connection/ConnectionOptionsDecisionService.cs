/*
 * Decides how a telecare connection via code proceeds. If no user credential is stored, or the
 * user declines to stay connected, it navigates to the code setup page. Otherwise it reuses the
 * existing connection, configures the hearing device and makes the home page the root. The
 * stay-connected dialog is only asked when the pairing type is neither BLE nor telecare. From the
 * moment the loading view is shown, every exit path dismisses it, including the catch block. The
 * consent-switch flag is passed on to navigation and, when true, stops ShouldNotShowTelecareScreen
 * from being written.
 */
using System;
using System.Threading.Tasks;
using Component.Contracts;
using DRALADEX.Core.Services.Extensions;
using DRALADEX.Core.Localization;
using DRALADEX.Core.Services.Extensions;
using DRALADEX.Core.Services.Managers;
using DRALADEX.Core.Services.Telecare.Connection.Interfaces;
using DRALADEX.Core.Services.Telecare.Interfaces;
using DRALADEX.Core.Services.Utilities;
using WSA.Foundation.Logger;
using RENBEVIA = WSA;

namespace DRALADEX.Core.Services.Telecare.Connection
{
    public class ConnectionOptionsDecisionService : IConnectionOptionsDecisionService
    {
        private readonly IConnectionStepsService _connectionStepsService;
        private readonly IHearingAidsService _hearingAidsService;
        private readonly IUserInterfaceService _userInterfaceService;
        private readonly ITelecareConnectionNavigationService _telecareConnectionNavigationService;
        private readonly IConfigurationService _configurationService;
        private readonly IPairingTypeService _pairingTypeService;


        public ConnectionOptionsDecisionService(
            IHearingAidsService hearingAidsService,
            IConnectionStepsService connectionStepsService,
            IUserInterfaceService userInterfaceService,
            ITelecareConnectionNavigationService telecareConnectionNavigationService,
            IConfigurationService configurationService,
            IPairingTypeService pairingTypeService)
        {
            _hearingAidsService = hearingAidsService;
            _connectionStepsService = connectionStepsService;
            _userInterfaceService = userInterfaceService;
            _telecareConnectionNavigationService = telecareConnectionNavigationService;
            _configurationService = configurationService;
            _pairingTypeService = pairingTypeService;
        }

        /// <summary>
        /// Delegates with isRequestFromConsentSwitch set to false, so a successful run always
        /// writes ShouldNotShowTelecareScreen.
        /// </summary>
        public async Task TryEstablishWebCodeConnectionAfterEvaluatingOptions()
        {
            await TryEstablishWebCodeConnectionAfterEvaluatingOptions(false);
        }

        public async Task TryEstablishWebCodeConnectionAfterEvaluatingOptions(bool isRequestFromConsentSwitch)
        {
            try
            {
                // True only when LoadUserCredential returned null. With no credential there is
                // nothing to reuse, so the flow goes straight to code setup.
                if (_connectionStepsService.CreateNewWebCodeConnectionIfNoCredentialsExist())
                {
                    _telecareConnectionNavigationService.NavigateToTelecareCodeSetupPage(isRequestFromConsentSwitch);
                    return;
                }

                // For BLE or telecare pairing types the dialog is skipped and the existing
                // connection is reused without asking the user.
                if (!_pairingTypeService.GetPairingType().IsBlePairingType() && !_pairingTypeService.GetPairingType().IsTelecarePairing())
                {
                    // The dialog's confirm button means "stay connected" and its cancel button
                    // means "enter new code". True continues with reuse, and false opens the setup
                    // page.
                    bool useExistingConnection = await _connectionStepsService.CreateNewWebCodeConnectionIfUserWantsIt();
                    if (!useExistingConnection)
                    {
                        _telecareConnectionNavigationService.NavigateToTelecareCodeSetupPage(isRequestFromConsentSwitch);
                        return;
                    }
                }

                _userInterfaceService.ShowLoadingView(LocalizationKeys.AudiologistHearingAidDataFetchingText);

                // False here means there was no internet, the state was not Connected (an error
                // dialog was already shown), or an exception was logged. No later step runs, so
                // the view must be closed here.
                var isAbleToStayConnected =
                    await _connectionStepsService.UseExistingConnection(EnumTypes.TelecareConnectionWay.ViaCode);
                if (!isAbleToStayConnected)
                {
                    _userInterfaceService.DismissLoadingView();
                    return;
                }

                var isDeviceConfigured =
                    await _hearingAidsService.ConfigureHearingDevice(EnumTypes.TelecareConnectionWay.ViaCode);
                // Dismissed before the result is checked, so the view is closed whether
                // configuration succeeded or not.
                _userInterfaceService.DismissLoadingView();
                if (!isDeviceConfigured)
                {
                    return;
                }
                if (!isRequestFromConsentSwitch)
                {
                    await _configurationService.SetConfiguration<bool?>(Component.Telecare.Connection.ConfigurationKeys.ShouldNotShowTelecareScreen, true).ConfigureAwait(false);
                }
                _userInterfaceService.SetHomePageAsRootPage();
            }
            catch (Exception exception)
            {
                // Catches any exception, including one thrown before the loading view was shown.
                // Nothing is rethrown, so the caller sees a completed task.
                _userInterfaceService.DismissLoadingView();
                RENBEVIA.Foundation.Logger.Log.Exception(exception);
            }
        }
    }
}

/*
 * Runs the full new-connection flow for one connection-way strategy. It prepares first (internet
 * and permissions), then shows a loading view with the strategy's text and creates the connection.
 * On success it syncs the digital assistant id, updates two configuration flags and makes the home
 * page the root. When the call comes from the consent switch, it also asks for general data
 * collection consent. Failures return quietly and exceptions are logged. The finally block
 * dismisses the loading view and logs the method end on every path.
 */
using System;
using System.Threading.Tasks;
using Component.Consent.Abstraction;
using Component.Consent.Abstraction.Enum;
using Component.Consent.Abstraction.Services;
using Component.Contracts;
using Component.DigitalAssistant.Interfaces;
using DRALADEX.Core.EnumTypes;
using DRALADEX.Core.Services.DBManager.FoundationDB.FoundationConfigurationDB;
using DRALADEX.Core.Services.Telecare.Connection.Interfaces;
using DRALADEX.Core.Services.Utilities;
using ToggleFeatureConstantKeys = Component.Branding.Abstractions.Constants.ToggleFeatureConstantKeys;

namespace DRALADEX.Core.Services.Telecare.Connection
{
    public class EntryPointService : IEntryPointService
    {
        private readonly IConnectionStepsService _connectionStepsService;
        private readonly IUserInterfaceService _userInterfaceService;
        private readonly IConfigurationService _configurationService;
        private readonly ITelecareLogger _telecareLogger;
        private readonly IConsentService _consentService;
        private readonly IDigitalAssistantClientAdapter _digitalAssistantClientAdapter;

        public EntryPointService(
            IConnectionStepsService connectionStepsService,
            IUserInterfaceService userInterfaceService,
            IConfigurationService configurationService,
            ITelecareLogger telecareLogger,
            IConsentService consentService,
            IDigitalAssistantClientAdapter digitalAssistantClientAdapter)
        {
            _connectionStepsService = connectionStepsService;
            _userInterfaceService = userInterfaceService;
            _configurationService = configurationService;
            _telecareLogger = telecareLogger;
            _consentService = consentService;
            _digitalAssistantClientAdapter = digitalAssistantClientAdapter;
        }

        /// <summary>
        /// Delegates with isRequestFromConsentSwitch set to false, so no consent request follows a
        /// successful connection.
        /// </summary>
        public async Task Start(IConnectionWaySpecificStrategy specificStrategy)
        {
            await Start(specificStrategy, false);
        }

        public async Task Start(IConnectionWaySpecificStrategy specificStrategy, bool isRequestFromConsentSwitch)
        {
            _telecareLogger.LogMethodStart(specificStrategy.ConnectionWay, nameof(Start));
            try
            {
                // A failed preparation returns before the loading view is shown. The finally block
                // still runs its dismissal and end log.
                var prepareResult = await _connectionStepsService.PrepareConnectionFlow(specificStrategy.ConnectionWay);
                if (!prepareResult)
                {
                    return;
                }

                _userInterfaceService.ShowLoadingView(specificStrategy.LocalizationTextLoadingView);
                // A false result leaves the user on the current page. Only the finally block runs
                // after it.
                var flowResult = await _connectionStepsService.StartCreateNewConnectionFlow(specificStrategy);

                if (flowResult)
                {
                    // This runs before the configuration flags are written. An exception here
                    // skips the flags and the navigation and ends in the catch block.
                    await _digitalAssistantClientAdapter.SyncDAGuidWithTelacare();
                    _userInterfaceService.DismissLoadingView();
                    // Marks the telecare screen as not to be shown again and resets
                    // IsOnBoardingScreensShown to false, in that order, before navigating home.
                    await _configurationService.SetConfiguration<bool?>(Component.Telecare.Connection.ConfigurationKeys.ShouldNotShowTelecareScreen, true).ConfigureAwait(false);
                    await _configurationService.SetConfiguration(ConfigurationKeys.IsOnBoardingScreensShown, false).ConfigureAwait(false);
                    await _userInterfaceService.SetHomePageAsRootPage();

                    if (isRequestFromConsentSwitch)
                    {
                        // Requested only after the home page is root, and only for consent-switch
                        // requests.
                        await _consentService.RequestDataCollectionConsentFromUser(ToggleFeatureConstantKeys.GeneralConsent);
                    }
                    
                }
            }
            catch (Exception exception)
            {
                _telecareLogger.LogExceptionWhenStartingTelecareConnection(specificStrategy.ConnectionWay, exception);
            }
            finally
            {
                // Runs on every exit, including the early return before any loading view was shown
                // and the exception path.
                _userInterfaceService.DismissLoadingView();
                _telecareLogger.LogMethodEnd(specificStrategy.ConnectionWay, nameof(Start));
            }
        }
    }
}

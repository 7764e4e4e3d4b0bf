/*
 * Handles the user-facing side of the Telecare connection flow: navigation that has to run on the
 * UI thread, a native loading indicator, and the route into the Telecare consent screen. The
 * navigation methods wrap their work in trace start and end markers from the Telecare logger and
 * pass no connection way. The consent method uses a shared semaphore wrapper so only one consent
 * navigation runs at a time, and it shows the loading view around that work and dismisses it
 * afterwards.
 */
using System.Threading.Tasks;
using Component.Branding.Abstractions.Constants;
using Component.Consent.Abstraction.Services;
using Component.Consent.Constant;
using Component.Contracts;
using Component.Contracts.Models;
using Component.Core.Navigation;
using DRALADEX.Core.EnumTypes;
using DRALADEX.Core.Helpers;
using DRALADEX.Core.Interfaces.Native;
using DRALADEX.Core.Services.ActivitiyIndicatorFactory;
using DRALADEX.Core.Services.Helpers;
using DRALADEX.Core.Services.Telecare.Connection.Interfaces;
using DRALADEX.Core.Services.Utilities;
using DRALADEX.Navigation.Contracts;
using RENBEVIA = WSA;

namespace DRALADEX.Core.Services.Telecare.Connection;

public class UserInterfaceService : IUserInterfaceService
{
    private readonly IActivityIndicatorFactory _activityIndicatorFactory;
    private readonly INativeActivityIndicator _nativeActivityIndicator;
    private readonly IUiThreadService _uiThreadService;
    private readonly ISetHomepageHelperService _setHomepageHelperService;
    private readonly ILocalizationService _localizationService;
    private readonly INavigationService _navigationService;
    private readonly ITelecareLogger _telecareLogger;
    private readonly IConsentManagementService _consentManagementService;
    private readonly ISemaphoreSlimWrapper _semaphoreSlimWrapper;

    public UserInterfaceService(IActivityIndicatorFactory activityIndicatorFactory,
                                INativeActivityIndicator nativeActivityIndicator,
                                IUiThreadService uiThreadService,
                                ISetHomepageHelperService setHomepageHelperService,
                                ILocalizationService localizationService,
                                INavigationService navigationService,
                                ITelecareLogger telecareLogger,
                                IConsentManagementService consentManagementService,
                                ISemaphoreSlimWrapper semaphoreSlimWrapper)
    {
        _activityIndicatorFactory = activityIndicatorFactory;
        _nativeActivityIndicator = nativeActivityIndicator;
        _uiThreadService = uiThreadService;
        _setHomepageHelperService = setHomepageHelperService;
        _localizationService = localizationService;
        _navigationService = navigationService;
        _telecareLogger = telecareLogger;
        _consentManagementService = consentManagementService;
        _semaphoreSlimWrapper = semaphoreSlimWrapper;
    }

    public async Task SetHomePageAsRootPage()
    {
        _telecareLogger.LogMethodStart(null, "SetHomePageAsRootPage");
        // The lambda is run through the UI thread service and awaited, so the END marker is logged
        // only after setting the homepage has finished.
        await _uiThreadService.ExecuteOnUiThread(async () =>
        {
            await _setHomepageHelperService.SetHomePageAsRoot();
        });
        _telecareLogger.LogMethodEnd(null, "SetHomePageAsRootPage");
    }

    public async Task NavigateToAcousticConnectionInstructionViewModel()
    {
        _telecareLogger.LogMethodStart(null, "NavigateToAcousticConnectionInstructionViewModel");
        await _uiThreadService.ExecuteOnUiThread(async () =>
        {
            await _navigationService.NavigateAsync(DraladexViewPaths.AcousticConnectionInstructionPage, null);
        });
        _telecareLogger.LogMethodEnd(null, "NavigateToAcousticConnectionInstructionViewModel");
    }

    public void ShowLoadingView(string connectingText)
    {
        // On Android the native indicator is first given a page from the factory; other platforms
        // go straight to ShowLoadingView. The text key is localized separately for each call.
        if (ElviRioData.ApplicationPlatform == MobilePlatform.Android)
        {
            _nativeActivityIndicator.InitializePage(_activityIndicatorFactory.CreateActivityIndicatorPage(), _localizationService.GetLocalizedString(connectingText));
        }

        _nativeActivityIndicator.ShowLoadingView(_localizationService.GetLocalizedString(connectingText), false);
    }

    public void DismissLoadingView()
    {
        _nativeActivityIndicator.DismissLoadingView();
    }

    public async Task NavigateToConsentSwitchPage()
    {
        // When no slot is free the call returns at once instead of waiting, so a repeat call made
        // while consent navigation is running is dropped.
        if (_semaphoreSlimWrapper.CurrentCount == 0)
            return;

        // Entered before the try, so the finally releases only a slot this call has actually
        // taken.
        await _semaphoreSlimWrapper.EnterAsync();
        try
        {
            ShowLoadingView(string.Empty);
            // The consent switch page is popped before consent management runs, and the navigation
            // service is resolved through the static locator on every call.
            await RENBEVIA.Foundation.Locator.Basic.BasicLocator.CurrentBasic.CreateInstance<IConsentNavigationService>().PopConsentSwitchPage();

            NavigationParameters navigationParameters = new NavigationParameters();
            // ManageConsentStatus gets the Telecare feature key both as its own argument and in
            // the parameters, together with IsOperationalConsent set to true.
            navigationParameters.Add(StringConstants.FeatureKey, ToggleFeatureConstantKeys.Telecare);
            navigationParameters.Add(StringConstants.IsOperationalConsent, true);

            await _consentManagementService.ManageConsentStatus(ToggleFeatureConstantKeys.Telecare, navigationParameters);
        }
        finally
        {
            // Also when ManageConsentStatus throws, so the loading view never stays up.
            DismissLoadingView();
            // Release comes after the dismissal, so a following call cannot start while this
            // loading view is still showing.
            _semaphoreSlimWrapper.Release();
        }
    }
}

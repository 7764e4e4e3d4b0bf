using Component.Consent.Abstraction.Services;
using Component.Contracts;
using Component.Telecare.Connection;
using DRALADEX.Core.EnumTypes;
using DRALADEX.Core.Services.Telecare.Connection.Interfaces;

namespace DRALADEX.Core.Services.ConsentActivationProvider;

/// <summary>
/// Provides logic to execute when Telecare is enabled on consent change.
/// </summary>
public class TelecareActivationProvider : IFeatureActivationProvider
{
    private readonly INavigationService _navigationService;
    private readonly IDefineTargetPageAfterCancelingTelecareConnection _defineTargetPageAfterCancelingTelecareConnection;

    /// <summary>
    /// Initializes a new instance of the <see cref="TelecareActivationProvider"/> class.
    /// </summary>
    /// <param name="navigationService">Provides access to navigation service.</param>
    /// <param name="defineTargetPageAfterCancelingTelecareConnection">Provides access to service capable of configuring target page for consent change.</param>
    public TelecareActivationProvider(
        INavigationService navigationService,
        IDefineTargetPageAfterCancelingTelecareConnection defineTargetPageAfterCancelingTelecareConnection)
    {
        _navigationService = navigationService;
        _defineTargetPageAfterCancelingTelecareConnection = defineTargetPageAfterCancelingTelecareConnection;
    }

    /// <inheritdoc />
    public Task Activate(bool isRequestFromConsentSwitch)
    {
        // The cancel target must be set before navigating, so cancelling setup goes back to where
        // activation came from: the consent (privacy management) page when activated from the
        // consent switch, otherwise the home page with its control center.
        _defineTargetPageAfterCancelingTelecareConnection.TargetPageOnCancelTelecareConnection =
            isRequestFromConsentSwitch ? TargetPage.PrivacyManagement : TargetPage.Home;
        return _navigationService.NavigateAsync(NavigationPaths.TelecareSetupPage, null);
    }
}

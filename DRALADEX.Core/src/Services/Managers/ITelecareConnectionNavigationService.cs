/*
 * Opens the Telecare code setup page, optionally flagged as requested from a consent switch.
 */
namespace DRALADEX.Core.Services.Managers;

public interface ITelecareConnectionNavigationService
{
    void NavigateToTelecareCodeSetupPage();

    void NavigateToTelecareCodeSetupPage(bool isRequestFromConsentSwitch);
}

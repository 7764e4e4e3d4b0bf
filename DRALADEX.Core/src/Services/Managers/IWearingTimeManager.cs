namespace DRALADEX.Core.Services.Managers;

/// <summary>
/// Represents the wearing time manager service.
/// </summary>
public interface IWearingTimeManager
{
    /// <summary>
    /// Navigates to wearing time consent page.
    /// </summary>
    Task NavigateToWearingTimeConsentPage();
}

namespace DRALADEX.Core.Services.Telecare.Connection.Interfaces;

public interface IPreparationService
{
    /// <returns><c>true</c> if the internet connection is available, otherwise <c>false</c>.</returns>
    Task<bool> IsInternetConnectionAvailable();

    Task RequestMobileAppUserPermissions();
}

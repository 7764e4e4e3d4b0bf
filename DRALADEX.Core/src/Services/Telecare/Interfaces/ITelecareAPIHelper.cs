namespace DRALADEX.Core.Services.Telecare.Interfaces;

/// <summary>
/// Takes care of the Language support API's of Telecare App
/// </summary>
public interface ITelecareAPIHelper
{
    /// <summary>
    /// Requests all language dependent API's.
    /// </summary>
    Task RequestAllLanguageDependentAPIs();
}

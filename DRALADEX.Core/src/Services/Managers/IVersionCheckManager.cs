namespace DRALADEX.Core.Services.Managers;

/// <summary>
/// Position interface for VersionCheckManagers
/// </summary>
public interface IVersionCheckManager
{
    /// <summary>
    /// Starts the version check.
    /// </summary>
    Task<VersionCheckResponse> PerformVersionStatusCheck(VersionCheckInfo appInfo);
}

using WSA.Foundation.Shared.Abstractions.Models;

namespace DRALADEX.Core.Services.Managers;

/// <summary>
/// Provides device firmware information
/// </summary>
public interface IDeviceFirmwareRuleSetProvider
{
    /// <summary>
    /// Set the version.
    /// </summary>
    /// <param name="version">The version.</param>
    /// <param name="side">Ear side.</param>
    /// <returns>true, if successful, false otherwise.</returns>
    bool SetVersion(Version version, Side side);
        
    /// <summary>
    /// Get the version.
    /// </summary>
    /// <returns>The version.</returns>
    string GetVersion();
}

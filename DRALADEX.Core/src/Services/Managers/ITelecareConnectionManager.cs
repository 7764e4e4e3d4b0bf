using Component.Telecare.Connection.Models;

namespace DRALADEX.Core.Services.Managers;

/// <summary>
/// Service for managing the telecare connection.
/// </summary>
public interface ITelecareConnectionManager
{
    /// <summary>
    /// Notify this service that the update was requested.
    /// </summary>
    void NotifyUpdateRequired();

    /// <summary>
    /// Sets the connection state to connected or disconnected.
    /// </summary>
    /// <returns>The connection state of telecare.</returns>
    Task<TelecareConnectionState> StayConnectedAsync();

    /// <summary>
    /// Updates the installation.
    /// </summary>
    /// <returns>The connection state of telecare.</returns>
    Task<TelecareConnectionState> UpdateInstallationAsync();

    /// <summary>
    /// Gets the authentication token.
    /// </summary>
    /// <returns>The token to start with.</returns>
    Task<string> GetAuthenticationToken();
}

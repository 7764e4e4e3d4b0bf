using DRALADEX.Core.Models;

namespace DRALADEX.Core.Services.PairingManager;

/// <summary>
/// Service to initialize the <see cref="HearingSystemInitializationState" />
/// </summary>
public interface IHearingSystemInitializationService
{
    /// <summary>
    /// Call  to initialize the hearing system.
    /// </summary>
    /// <param name="shouldUpdateHearingSystem">If UpdateHearingSystem command is called.</param>
    /// <param name="cancellationToken">Cancellation Token.</param>
    Task InitializeAsync(CancellationToken cancellationToken, bool shouldUpdateHearingSystem = false);

    /// <summary>
    /// Stop the initialization.
    /// </summary>
    void StopInitialization();

    /// <summary>
    /// Sets the acoustic hearing system.
    /// </summary>
    Task SetAcousticHearingSystem();
}

namespace DRALADEX.Core.Services.PairingManager;

/// <summary>
/// Provides the cancellation tokens used while connecting to the hearing system.
/// </summary>
public interface IConnectionCancellationTokenService
{
    /// <summary>
    /// Creates a cancellation token source which cancels after the given timeout.
    /// </summary>
    /// <param name="timeout">Timeout.</param>
    /// <returns>The cancellation token source.</returns>
    CancellationTokenSource CreateCancellationTokenSource(TimeSpan timeout);

    /// <summary>
    /// Cancels find and connect to the HearingSystems.
    /// </summary>
    void CancelFindAndConnectToKnownHearingSystem();
}

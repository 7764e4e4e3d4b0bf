/*
 * Holds one cancellation source for the find-and-connect operation, so another caller can cancel
 * it later. Each CreateCancellationTokenSource call replaces the stored source with a new one that
 * cancels itself after the timeout. Cancel and Dispose act only on the latest source and do
 * nothing when none exists.
 */
using System.Diagnostics.CodeAnalysis;

namespace DRALADEX.Core.Services.PairingManager;

[SuppressMessage("Major Code Smell", "S3881:\"IDisposable\" should be implemented correctly", Justification = "Dispose implemented according to Microsoft Rule")]
public sealed class ConnectionCancellationTokenService : IConnectionCancellationTokenService
{
    private CancellationTokenSource _findAndConnectToKnownHearingSystemCancellationTokenSource;

    public void CancelFindAndConnectToKnownHearingSystem()
    {
        _findAndConnectToKnownHearingSystemCancellationTokenSource?.Cancel();
    }

    public CancellationTokenSource CreateCancellationTokenSource(TimeSpan timeout)
    {
        _findAndConnectToKnownHearingSystemCancellationTokenSource = new CancellationTokenSource(timeout);

        return _findAndConnectToKnownHearingSystemCancellationTokenSource;
    }

    public void Dispose()
    {
        _findAndConnectToKnownHearingSystemCancellationTokenSource?.Dispose();
    }
}

/*
 * Defines setup stages from Initial to ReadyToUse, including three separate telecare-not-enabled
 * outcomes, and a handler that exposes the current stage plus an asynchronous OnNext step.
 */
namespace DRALADEX.Core.Services;

public enum AppSetupState
{
    Initial,
    PairingCompleted,
    TelecareInitialized,
    TelecareWasNotEnabled,
    TelecareAsyncWasNotEnabled,
    TelecareRemReceiverWasNotEnabled,
    ReadyToUse
}

public interface IAppSetupStateHandler
{
    AppSetupState AppSetupState { get; }

    Task OnNext();
}

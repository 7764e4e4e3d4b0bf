/*
 * Declares running an action after an interval, with optional auto-reset, and stopping it again.
 */
namespace DRALADEX.Core.Services.Utilities;

public interface ITimerService
{
    void Execute(double interval, Action action);
    void Execute(double interval, Action action, bool autoReset);
    void Stop();
    bool Enabled { get; }
}

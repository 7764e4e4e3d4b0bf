/*
 * Start and stop contract for a handler that reports whether it has started.
 */
namespace DRALADEX.Core.Helpers.Handlers
{
    public interface IBluetoothStateHandler
    {
        bool IsHandlerStarted { get; }

        void StartHandler();

        void StopHandler();
    }
}

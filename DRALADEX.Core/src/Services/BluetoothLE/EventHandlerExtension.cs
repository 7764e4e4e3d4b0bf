using BleWrapper.Core;

namespace DRALADEX.Core.Services.BluetoothLE;

internal static class EventHandlerExtension
{
    /// <summary>
    /// Runs the listeners on the thread pool, so the raiser does not wait for them; a listener's
    /// exception is logged.
    /// </summary>
    public static void InvokeAsFireAndForget<T>(this EventHandler<T> handler, object sender, T args) =>
        Task.Run(() => handler(sender, args)).AsFireAndForget();
}

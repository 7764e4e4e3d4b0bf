/*
 * Starts and stops a platform foreground service, each call returning a bool result.
 */
namespace DRALADEX.Core.Interfaces.Native
{
    public interface IForegroundServiceAgent
    {
        bool StartForegroundService();

        bool StopForegroundService();
    }
}

/*
 * Separate subscribe and unsubscribe pairs for active-program info and for battery status, both
 * taking an INotificationsObserver, plus async start and stop of notifications.
 */
using System.Threading.Tasks;

namespace DRALADEX.Core.Services.BluetoothLE
{
    public interface INotificationsService
    {
        void SubscribeActiveProgramInfo(INotificationsObserver notificationObserver);
        void UnSubscribeActiveProgramInfo(INotificationsObserver notificationObserver);
        void SubscribeBatteryStatusNotifications(INotificationsObserver notificationObserver);
        void UnSubscribeBatteryStatusNotifications(INotificationsObserver notificationObserver);
        Task StartNotificationsAsync();
        Task StopNotificationsAsync();
    }
}

/*
 * Contract to start and stop notifications asynchronously and to subscribe or unsubscribe
 * INotificationsObserver instances.
 */
using System.Threading.Tasks;

namespace DRALADEX.Core.Services.BluetoothLE
{
    public interface INotificationPublisher
    {
        Task StartNotificationsAsync();
        Task StopNotificationsAsync();
        void SubscribeNotificationsObserver(INotificationsObserver notificationsObserver);
        void UnSubscribeNotificationsObserver(INotificationsObserver notificationsObserver);
    }
}


namespace DRALADEX.Core.Services.BluetoothLE
{
    /// <summary>
    /// Receives the active program and battery status notifications from the hearing system.
    /// </summary>
    public interface INotificationsObserver
    {
        void ActiveProgramInfoReceived(ActiveInfos activeInfos);
        void BatteryStatusReceived(BatteryStatus batteryStatus);
    }
}

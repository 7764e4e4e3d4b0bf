
namespace DRALADEX.Core.Services.BluetoothLE
{
    /// <summary>
    /// Receives the active program and battery status notifications from the hearing system.
    /// </summary>
    public interface INotificationsObserver
    {
        void ActiveProgramInfoReceived(ActiveInfos activeInfos);
        void BatteryStatusReceived(BatteryStatus batteryStatus);

        /// <summary>
        /// The streaming (OBLE) volume of the hearing system changed; observers that do not show
        /// it ignore it.
        /// </summary>
        void ObleVolumeReceived(BleWrapper.Core.GattConfig.ObleVolumeInformation.ObleVolumeInformation obleVolumeInformation)
        {
        }
    }
}

using DRALADEX.Core.Services.BluetoothLE;

namespace DRALADEX.Core.ViewModels
{
    /// <summary>
    /// Holds the last battery status the hearing system reported.
    /// </summary>
    public class BatteryStatusViewModel : BaseViewModel
    {
        private BatteryStatus _batteryStatus;

        public BatteryStatus BatteryStatus
        {
            get => _batteryStatus;
            set => SetValue(ref _batteryStatus, value);
        }

        public override void BatteryStatusReceived(BatteryStatus batteryStatus)
        {
            BatteryStatus = batteryStatus;
        }
    }
}

using System.Threading.Tasks;

namespace DRALADEX.Sidebar.FlightMode
{
    /// <summary>
    /// Reconnects the paired BLE hearing system after Bluetooth was switched off (flight mode) and on.
    /// </summary>
    public interface IBluetoothModeReconnectService
    {
        /// <summary>
        /// Starts watching the Bluetooth state.
        /// </summary>
        void Init();

        Task ReconnectHearingSystemAsync();

        /// <summary>
        /// Tries a few times to reconnect, when the pairing is BLE, the system is not connected and
        /// Bluetooth is on.
        /// </summary>
        Task TryReconnectBleHearingSystem();
    }
}

using System.Threading.Tasks;
using Android.Bluetooth;
using Android.Content;

namespace BleWrapper.Droid.Services
{
    /// <summary>
    /// Completes the given task once a bond-state broadcast reports the bonded state, or with false
    /// when it reports no bond; other states are ignored.
    /// </summary>
    class BluetoothBondBroadcastReceiver : BroadcastReceiver
    {
        private readonly TaskCompletionSource<bool> _taskCompletionSource;

        public BluetoothBondBroadcastReceiver(TaskCompletionSource<bool> taskCompletionSource)
        {
            _taskCompletionSource = taskCompletionSource;
        }

        public override void OnReceive(Context context, Intent intent)
        {
            // A missing extra yields -1, which never matches the bonded state.
            var state = intent.GetIntExtra(BluetoothDevice.ExtraBondState, -1);
            if ((int)Bond.Bonded == state)
            {
                // TrySetResult tolerates repeated bonded broadcasts after the task is already
                // completed.
                _taskCompletionSource.TrySetResult(true);
            }
            else if ((int)Bond.None == state)
            {
                _taskCompletionSource.TrySetResult(false);
            }
        }
    }
}

/*
 * Completes a TaskCompletionSource from bond-state broadcasts: true once the device is bonded,
 * false once the bond state returns to none.
 */
using System.Threading.Tasks;
using Android.Bluetooth;
using Android.Content;

namespace BluetoothLE.Droid.ApplicationLayer.PairingManager
{
    public class BluetoothBondBroadcastReceiver : BroadcastReceiver
    {
        private readonly TaskCompletionSource<bool> _taskCompletionSource;

        public BluetoothBondBroadcastReceiver(TaskCompletionSource<bool> taskCompletionSource)
        {
            _taskCompletionSource = taskCompletionSource;
        }

        public override void OnReceive(Context context, Intent intent)
        {
            // A missing extra reads as -1, which matches neither state. Intermediate states such
            // as bonding are also ignored, so the wait goes on.
            var bondState = intent.GetIntExtra(BluetoothDevice.ExtraBondState, -1);
            if ((int) Bond.Bonded == bondState)
            {
                // TrySetResult means later broadcasts do no harm once the task has a result.
                _taskCompletionSource.TrySetResult(true);
            }
            else if ((int) Bond.None == bondState)
            {
                // A refused or failed bond ends the wait at once.
                _taskCompletionSource.TrySetResult(false);
            }
        }
    }
}

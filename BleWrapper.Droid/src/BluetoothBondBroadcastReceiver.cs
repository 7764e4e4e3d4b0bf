using System.Threading.Tasks;
using Android.App;
using Android.Bluetooth;
using Android.Content;
using Android.Runtime;
using Plugin.BLE.Abstractions;

public class BluetoothBondBroadcastReceiver : BroadcastReceiver
{
    private readonly TaskCompletionSource<bool> _taskCompletionSource;

    public BluetoothBondBroadcastReceiver(TaskCompletionSource<bool> taskCompletionSource)
    {
        _taskCompletionSource = taskCompletionSource;
    }

    public override void OnReceive(Context context, Intent intent)
    {
        // None (a refused or failed bond) completes the task with false; any other state,
        // including -1 for a missing extra, leaves it pending so the caller's timeout decides.
        var bondState = intent.GetIntExtra(BluetoothDevice.ExtraBondState, -1);

        // TrySetResult keeps a repeated Bonded broadcast, or one after the timeout already set
        // false, from throwing.
        if (bondState == (int) Bond.Bonded)
            _taskCompletionSource.TrySetResult(true);
        else if (bondState == (int) Bond.None)
            _taskCompletionSource.TrySetResult(false);
    }
}

/*
 * Passes the Bluetooth adapter state carried by each received broadcast to a callback supplied at
 * construction.
 */
using System;
using Android.Bluetooth;
using Android.Content;
using Android.Runtime;

public class AdapterStateChangeBroadcastReceiver : BroadcastReceiver
{
    private readonly Action<int> _action;

    public AdapterStateChangeBroadcastReceiver(Action<int> action)
    {
        _action = action;
    }

    public override void OnReceive(Context context, Intent intent)
    {
        // int.MinValue stands for an intent without the state extra and is passed to the callback
        // unchanged.
        var newAdapterState = intent.GetIntExtra(BluetoothAdapter.ExtraState, int.MinValue);
        _action(newAdapterState);
    }
}

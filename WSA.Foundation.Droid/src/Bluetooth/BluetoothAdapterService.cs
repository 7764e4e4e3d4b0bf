using System;
using System.Threading;
using System.Threading.Tasks;
using Android.App;
using Android.Bluetooth;
using Android.Content;
using WSA.Foundation.Bluetooth.Abstractions;
using WSA.Foundation.Bluetooth.Abstractions.Models;

namespace WSA.Foundation.Bluetooth.Droid
{
    /// <summary>
    /// The phone's Bluetooth adapter: whether it is on, and its switching on and off as the system
    /// broadcasts it.
    /// </summary>
    public class BluetoothAdapterService : BroadcastReceiver, IAdapter
    {
        public BluetoothAdapterService()
        {
            (Application.Context ?? new Context()).RegisterReceiver(this, new IntentFilter(BluetoothAdapter.ActionStateChanged));
        }

        public event EventHandler<AdapterState> AdapterStateChanged;

        public Task<bool> IsBluetoothTurnedOnAsync(CancellationToken cancellationToken = default)
        {
            cancellationToken.ThrowIfCancellationRequested();
            return Task.FromResult(BluetoothAdapter.DefaultAdapter?.IsEnabled == true);
        }

        /// <summary>
        /// Only the end states are told: on is Powered, off is PoweredOff; the turning states are left out.
        /// </summary>
        public override void OnReceive(Context context, Intent intent)
        {
            var state = (State)intent.GetIntExtra(BluetoothAdapter.ExtraState, (int)State.Off);
            if (state == State.On)
            {
                AdapterStateChanged?.Invoke(this, AdapterState.Powered);
            }
            else if (state == State.Off)
            {
                AdapterStateChanged?.Invoke(this, AdapterState.PoweredOff);
            }
        }
    }
}

// Stand-in for Plugin.BLE: the platform implementation of IBluetoothLE (the phone's radio). It is
// always available; SetState switches it, as the user would in the phone's settings.
using System;
using Plugin.BLE.Abstractions.Contracts;
using Plugin.BLE.Abstractions.EventArgs;

namespace Plugin.BLE
{
    public class BleImplementation : IBluetoothLE
    {
        private readonly SimulatedAdapter _adapter;

        public event EventHandler<BluetoothStateChangedArgs> StateChanged;

        public BluetoothState State { get; private set; } = BluetoothState.On;
        public bool IsAvailable => State != BluetoothState.Unavailable;
        public bool IsOn => State == BluetoothState.On;
        public IAdapter Adapter => _adapter;

        public BleImplementation()
        {
            _adapter = new SimulatedAdapter(this);
        }

        /// <summary>
        /// Switches the radio. Switching it off drops every link without a device event, as the
        /// phone does; the program learns of it through StateChanged.
        /// </summary>
        public void SetState(BluetoothState state)
        {
            var oldState = State;
            if (oldState == state)
            {
                return;
            }

            State = state;
            if (state != BluetoothState.On)
            {
                _adapter.DropAllConnections();
            }

            StateChanged?.Invoke(this, new BluetoothStateChangedArgs(oldState, state));
        }
    }
}

/*
 * Wraps an IBluetoothLE instance and re-raises its state changes as the library's own AdapterState
 * through AdapterStateChanged. It subscribes to the plugin's StateChanged event in the
 * constructor, so events flow as soon as the object exists. Only On and Off are forwarded. Every
 * transition is logged, and any exception thrown while handling one, including from subscribers,
 * is logged and swallowed.
 */
using Foundation.Core.BusinessLayer.Logger;
using BleWrapper.Core.Contracts;
using BleWrapper.Core.Models;
using Plugin.BLE.Abstractions.Contracts;
using Plugin.BLE.Abstractions.EventArgs;
using System;

namespace BleWrapper.Core.Internals.Adapter
{
    using AdapterState = BleWrapper.Core.Models.AdapterState;
    internal class BleAdapter : IBleAdapter
    {
        private readonly IBluetoothLE _bluetoothLe;

        public event EventHandler<AdapterState> AdapterStateChanged;

        public bool BluetoothAvailable => _bluetoothLe.IsAvailable;
        public bool BluetoothIsOn => _bluetoothLe.IsOn;

        public BleAdapter(IBluetoothLE bluetoothLe)
        {
            _bluetoothLe = bluetoothLe;
            _bluetoothLe.StateChanged += OnAdapterStateChanged;
        }

        protected internal void OnAdapterStateChanged(object sender, BluetoothStateChangedArgs deviceEventArgs)
        {
            try
            {
                Log.Message($"Adapter State changed from {deviceEventArgs.OldState} to {deviceEventArgs.NewState}", "");

                // Other plugin states, such as transitional ones, are logged above but raise no
                // event, so subscribers see only On and Off.
                switch (deviceEventArgs.NewState)
                {
                    case BluetoothState.On:
                        AdapterStateChanged?.Invoke(this, AdapterState.On);
                        break;
                    case BluetoothState.Off:
                        AdapterStateChanged?.Invoke(this, AdapterState.Off);
                        break;
                }
            }
            catch (Exception e)
            {
                // Swallowing here keeps a failing subscriber from propagating into the plugin's
                // event dispatch.
                Log.Exception(e, null, LogChannels.Mobile, "");
            }
        }
    }
}

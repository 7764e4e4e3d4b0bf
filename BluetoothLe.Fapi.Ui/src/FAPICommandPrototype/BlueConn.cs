/*
 * Wraps the Plugin.BLE adapter to scan, connect, disconnect and list system-connected devices that
 * have the FAPI service. It also attaches handlers to adapter and characteristic events. The
 * constructor takes CrossBluetoothLE.Current and its adapter, attaches a discovery handler that
 * only logs, and sets low-latency scanning. Handlers passed to AddDeviceConnected go on
 * adapter.DeviceConnected and are also recorded in listDeviceEventhandler. Connect calls those
 * recorded handlers itself when the device's name equals DummyDevice.NAME. Disconnect raises
 * DeviceDisconnected with "Disconnect" as the property name.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using BluetoothLe.Fapi.Ui.FAPICommandPrototype.Dummy;
using Plugin.BLE;
using Plugin.BLE.Abstractions;
using Plugin.BLE.Abstractions.Contracts;
using Plugin.BLE.Abstractions.EventArgs;
using Plugin.BLE.Abstractions.Exceptions;
using Xamarin.Forms;
using Device = Xamarin.Forms.Device;

namespace BluetoothLe.Fapi.Ui.FAPICommandPrototype
{
    public class BlueConn
    {
        /// <summary>
        /// This service GUID filters the devices returned by GetSystemConnectedOrPairedDevices.
        /// </summary>
        public static readonly Guid TaltalinFAPIService = Guid.Parse("D1D4DC2A-215F-44D2-B44C-0F4DE3C91AF2"); //FAPI service
        public static readonly Guid FAPIRequestCharacteristicGuid = Guid.Parse("C8F723DA-21B2-45B8-87F8-BD49A13EFF49"); //FapiRequestCharacteristic
        public static readonly Guid FAPIResponseCharacteristicGuid = Guid.Parse("C8F7690C-21B2-45B8-87F8-BD49A13EFF49"); //FAPI Response characteriristic

        private readonly IBluetoothLE ble;
        private readonly IAdapter adapter;
        /// <summary>
        /// OnDisconnectedDevice raises this from Disconnect. CallerMemberName makes its
        /// PropertyName "Disconnect".
        /// </summary>
        public event PropertyChangedEventHandler DeviceDisconnected;

        /// <summary>
        /// The constructor attaches this default discovery handler, which only logs the device's
        /// name or id.
        /// </summary>
        private readonly EventHandler<DeviceEventArgs> discovered =
            (sender, e) =>
            {
                var d = e.Device;
                Utils.Debug("Discovered " + Utils.DeviceNameOrId(d));
            };

        /// <summary>
        /// Holds the handlers registered through AddDeviceConnected so that Connect can call them
        /// directly for the dummy device.
        /// </summary>
        private readonly List<EventHandler<DeviceEventArgs>> listDeviceEventhandler =
            new List<EventHandler<DeviceEventArgs>>();

        public BlueConn()
        {
            ble = CrossBluetoothLE.Current;
            adapter = CrossBluetoothLE.Current.Adapter;
                // AddDeviceDiscovered unsubscribes before subscribing, so attaching the same
                // delegate again does not make it fire twice.
                AddDeviceDiscovered(discovered);
            adapter.ScanMode = ScanMode.LowLatency;
        }

        public void StartScan()
        {
            if (!adapter.IsScanning)
            {
                Utils.Debug("Start scanning");
                // The scan task is not awaited, so StartScan returns before scanning has begun.
                Device.BeginInvokeOnMainThread(() => { adapter.StartScanningForDevicesAsync(); });
            }
        }

        public void StopScan()
        {
            if (adapter.IsScanning)
            {
                Utils.Debug("Stop scanning");
                Device.BeginInvokeOnMainThread(() => { adapter.StopScanningForDevicesAsync(); });
            }
        }

        /// <summary>
        /// Because this is async void, callers cannot await it. Only DeviceConnectionException is
        /// caught here, and it is logged.
        /// </summary>
        public async void Connect(IDevice device)
        {
            try
            {
                Utils.Debug("Connecting to " + Utils.DeviceNameOrId(device));
                await adapter.ConnectToDeviceAsync(device);

                // For the dummy device, the recorded DeviceConnected handlers are called here on a
                // thread-pool thread.
                if (DummyDevice.NAME.Equals(device.Name))
                {
                    await Task.Run(() =>
                    {
                        var e = new DeviceEventArgs();
                        e.Device = device;
                        // l tracks the handlers already called, so each distinct delegate runs
                        // once. A list of [A, B, A] calls A and then B.
                        var l = new List<EventHandler<DeviceEventArgs>>();
                        foreach (var d in listDeviceEventhandler)
                        {
                            if (GetIndexOf(l, d) == -1)
                            {
                                l.Add(d);
                                d(this, e);
                            }
                        }
                    });
                }
                else
                {
                    Utils.Debug("Connecting to real DEVICE NAME : " + Utils.DeviceNameOrId(device));
                }
            }
            catch (DeviceConnectionException ex)
            {
                Utils.Debug(ex);
            }
        }

        public void Disconnect(IDevice device)
        {
            Utils.Debug("Disconnecting from " + Utils.DeviceNameOrId(device));
            // The disconnect task is not awaited, so DeviceDisconnected fires before the
            // disconnect has completed.
            adapter.DisconnectDeviceAsync(device);
            OnDisconnectedDevice();
        }

        private void OnDisconnectedDevice([CallerMemberName] string propertyName = null)
        {
            DeviceDisconnected?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        public List<IDevice> GetSystemConnectedOrPairedDevices()
        {
            return adapter.GetSystemConnectedOrPairedDevices(new[] {TaltalinFAPIService});
        }


        #region connection lost and discovered

        /// <summary>
        /// Removing and then adding leaves at most one adapter subscription per delegate. The
        /// Contains and GetIndexOf checks keep the delegate in listDeviceEventhandler at most once.
        /// </summary>
        public void AddDeviceConnected(EventHandler<DeviceEventArgs> eventHandler)
        {
            adapter.DeviceConnected -= eventHandler;
            adapter.DeviceConnected += eventHandler;

            if (!listDeviceEventhandler.Contains(eventHandler) && GetIndexOf(eventHandler) == -1)
            {
                listDeviceEventhandler.Add(eventHandler);
            }
        }

        /// <summary>
        /// Searches the list in order using delegate equality. Returns the first matching index, or
        /// -1 when the handler is absent or the list is empty.
        /// </summary>
        private int GetIndexOf(List<EventHandler<DeviceEventArgs>> L, EventHandler<DeviceEventArgs> eventHandler)
        {
            for (var i = 0; i < L.Count; i++)
            {
                if (L[i] == eventHandler)
                    return i;
            }

            return -1;
        }

        private int GetIndexOf(EventHandler<DeviceEventArgs> eventHandler)
        {
            for (var i = 0; i < listDeviceEventhandler.Count; i++)
            {
                if (listDeviceEventhandler[i] == eventHandler)
                    return i;
            }

            return -1;
        }


        /// <summary>
        /// Drops both the adapter subscription and the recorded entry, so later dummy connections
        /// no longer call this handler.
        /// </summary>
        public void RemoveDeviceConnected(EventHandler<DeviceEventArgs> eventHandler)
        {
            adapter.DeviceConnected -= eventHandler;
            listDeviceEventhandler.Remove(eventHandler);
        }

        /// <summary>
        /// Uses the same remove-then-add step as AddDeviceConnected but records nothing in a list.
        /// </summary>
        public void AddDeviceConnectionLost(EventHandler<DeviceErrorEventArgs> eventHandler)
        {
            adapter.DeviceConnectionLost -= eventHandler;
            adapter.DeviceConnectionLost += eventHandler;
        }

        public void RemoveDeviceConnectionLost(EventHandler<DeviceErrorEventArgs> eventHandler)
        {
            adapter.DeviceConnectionLost -= eventHandler;
        }

        public void AddDeviceDiscovered(EventHandler<DeviceEventArgs> eventHandler)
        {
            adapter.DeviceDiscovered -= eventHandler;
            adapter.DeviceDiscovered += eventHandler;
        }


        public void RemoveDeviceDiscovered(EventHandler<DeviceEventArgs> eventHandler)
        {
            adapter.DeviceDiscovered -= eventHandler;
        }

        /// <summary>
        /// Unlike the adapter events, this adds without removing first, so registering the same
        /// handler twice makes it fire twice per update.
        /// </summary>
        public void AddValueUpdated(ICharacteristic ch, EventHandler<CharacteristicUpdatedEventArgs> eventHandler)
        {
            ch.ValueUpdated += eventHandler;
        }

        public void RemoveValueUpdated(ICharacteristic ch, EventHandler<CharacteristicUpdatedEventArgs> eventHandler)
        {
            ch.ValueUpdated -= eventHandler;
        }

        #endregion
    }
}

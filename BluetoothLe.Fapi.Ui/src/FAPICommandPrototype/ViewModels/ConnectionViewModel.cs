/*
 * Drives the device-selection page. It shows either a dummy device plus the devices already
 * connected or paired with the system, or, in scan mode, only the advertised devices that pass the
 * company-identifier filter. Picking a device asks BlueConn to connect. The DeviceConnected
 * callback then unsubscribes the BlueConn handlers and navigates to the app view model, passing
 * the device as payload. Handlers are added in NavigatedTo and removed in NavigateFrom or on
 * connection.
 */
using Foundation.Core.BusinessLayer.ServiceLocator;
using Foundation.Core.Ui.MVVM;
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows.Input;
using BluetoothLe.Fapi.Ui.FAPICommandPrototype.Dummy;
using Foundation.Core.Ui.Navigation;
using Foundation.Core.Ui.Navigation.Builder;
using Plugin.BLE.Abstractions;
using Plugin.BLE.Abstractions.Contracts;
using Plugin.BLE.Abstractions.EventArgs;
using BluetoothLe.Fapi.Ui.FAPICommandPrototype.Model;

namespace BluetoothLe.Fapi.Ui.FAPICommandPrototype.ViewModels
{
    public class ConnectionViewModel : PropertyChangedHandlerBase, INavigateable
    {
        public BlueConn BlueConn { get; }
        /// <summary>
        /// Written as a big-endian hex string; DeviceDiscovered converts it to bytes and swaps them
        /// to match the little-endian order in advertisement data.
        /// </summary>
        private const string TaltalinCompanyIdentifier = "0295";

        private bool _scanModeToggled;

        public bool ScanModeToggled
        {
            get { return _scanModeToggled; }
            set { SetValue(ref _scanModeToggled, value); }
        }

        public ObservableCollection<BLEDevice> Devices
        {
            get { return _devices; }
            set { SetValue(ref _devices, value); }
        }

        private BLEDevice _deviceSelected = null;

        public BLEDevice DeviceSelected
        {
            get { return _deviceSelected; }
            set
            {
                // Assigning null does nothing, so clearing the selection has to go through
                // SetValue.
                if (value == null) return;
                // The field is set to the chosen device before SetValue resets it to null, so the
                // reset is a real change and the list selection clears, which lets the same device
                // be picked again.
                _deviceSelected = value;
                BlueConn.Connect(value.Device);
                SetValue(ref _deviceSelected, null);
            }
        }

        public ICommand ScanModeChanged { get; set; }

        private ObservableCollection<BLEDevice> _devices = new ObservableCollection<BLEDevice>();

        /// <summary>
        /// BlueConn must be resolved before DisplayDevices, which reads its system-connected or
        /// paired devices.
        /// </summary>
        public ConnectionViewModel()
        {
            var locator = Locator.Current;
            var commandFactory = locator.Resolve<ICommandFactoryService>();
            BlueConn = locator.Resolve<BlueConn>();
            DisplayDevices();

            ScanModeChanged = commandFactory.Create(ChangeDeviceSource);
        }

        /// <summary>
        /// Any running scan is stopped first. In scan mode the list is cleared and filled later by
        /// DeviceDiscovered; otherwise it is rebuilt from known devices.
        /// </summary>
        private void ChangeDeviceSource()
        {
            BlueConn.StopScan();
            if (ScanModeToggled)
            {
                Scan();
                return;
            }
            DisplayDevices();
        }

        private void DeviceConnectionLost(object sender, DeviceErrorEventArgs e)
        {
            // BlueConn events may arrive off the UI thread, so work that touches bound state is
            // marshalled to it.
            Locator.Current.Resolve<IUiThreadProvider>().ExecuteOnUiThread(() =>
            {
                if (DeviceSelected?.Device != null)
                {
                    BlueConn.Disconnect(DeviceSelected.Device);
                    DeviceSelected = null;
                }
            });
        }

        private void DeviceConnected(object sender, DeviceEventArgs e)
        {
            var locator = Locator.Current;
            var uiThread = locator.Resolve<IUiThreadProvider>();
            var navigationService = locator.Resolve<INavigationService<PropertyChangedHandlerBase>>();

            uiThread.ExecuteOnUiThread(() =>
            {
                // All three handlers are removed before navigating, so this view model stops
                // reacting to BlueConn events once it leaves the screen.
                BlueConn.RemoveDeviceDiscovered(DeviceDiscovered);
                BlueConn.RemoveDeviceConnectionLost(DeviceConnectionLost);
                BlueConn.RemoveDeviceConnected(DeviceConnected);
                // Go to the app page after device connection
                var navTargetArgs = new BaseNavigationArgsBuilder()
                    .WithPayload(e.Device.ToBleDevice())
                    .BuildBase();

                var nextViewModel = locator.Resolve<FAPICommPrototypeAppViewModel>();
                navigationService.Navigate(nextViewModel, navTargetArgs);
            });
        }


        // data comes in in little endian
        private void DeviceDiscovered(object sender, DeviceEventArgs args)
        {
            // Starts true, so a device with no manufacturer-specific record is still added. Any
            // such record whose first two bytes do not match clears the flag.
            var taltalinCompany = true;
            var device = args.Device;
            
            // CompanyIdentifier in the first(0) and second(1) byte of the manufacturer specific data
            // e.g.  Byte: 5-6, Description: Manufacturer specific data
            //             CompanyIdentifier: 003b (Decimal: 59) , Company: Nokia Mobile Phones
            //             Data (4 bytes): 00798b33
            foreach (var record in device.AdvertisementRecords)
            {
                if (record.Type == AdvertisementRecordType.ManufacturerSpecificData)
                {
                    var data = record.Data;
                    // Takes the identifier two hex digits at a time, so "0295" becomes {0x02,
                    // 0x95}; the swap below turns it into {0x95, 0x02}, the order the bytes appear
                    // in the record.
                    var toByteArray = Enumerable
                                        .Range(0, TaltalinCompanyIdentifier.Length)
                                        .Where(x => x % 2 == 0)
                                        .Select(x => Convert.ToByte(TaltalinCompanyIdentifier.Substring(x, 2), 16))
                                        .ToArray();

                    var tmp1 = toByteArray[0];
                    toByteArray[0] = toByteArray[1];
                    toByteArray[1] = tmp1;

                    for (var i = 0; i < toByteArray.Length; i++)
                    {
                        if (data[i] != toByteArray[i])
                        {
                            taltalinCompany = false;
                        }
                    }
                }
            }
            if (taltalinCompany)
            {
                AddDevice(device);
            }
        }

        public void DisplayDevices()
        {
            // The dummy device is added first, so the list is never empty in this mode.
            Devices.Clear();
            AddDevice(new DummyDevice());
            foreach(var device in BlueConn.GetSystemConnectedOrPairedDevices())
            {
                AddDevice(device);
            }
            
        }

        private void Scan()
        {
            Devices.Clear();
            BlueConn.StartScan();
        }

        private void AddDevice(IDevice dev)
        {
            Devices.Add(dev.ToBleDevice());
        }

        public void NavigatedTo(BaseNavigationArgs arg)
        {
            // Pairs with NavigateFrom and DeviceConnected, which remove the same three handlers.
            BlueConn.AddDeviceDiscovered(DeviceDiscovered);
            BlueConn.AddDeviceConnectionLost(DeviceConnectionLost);
            BlueConn.AddDeviceConnected(DeviceConnected);
        }

        public void NavigateFrom(BaseNavigationArgs arg)
        {
            BlueConn.RemoveDeviceDiscovered(DeviceDiscovered);
            BlueConn.RemoveDeviceConnectionLost(DeviceConnectionLost);
            BlueConn.RemoveDeviceConnected(DeviceConnected);
        }
    }
}

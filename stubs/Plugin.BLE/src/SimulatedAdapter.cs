// Stand-in for Plugin.BLE: the platform IAdapter. Its "radio range" holds the simulated hearing aids
// added with AddSimulatedHearingAid; a scan discovers them, connect/disconnect change their state and
// raise the adapter events the program subscribes to.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Plugin.BLE.Abstractions;
using Plugin.BLE.Abstractions.Contracts;
using Plugin.BLE.Abstractions.EventArgs;
using Plugin.BLE.Abstractions.Exceptions;
using Device = Plugin.BLE.Android.Device;

namespace Plugin.BLE
{
    public class SimulatedAdapter : IAdapter
    {
        private readonly BleImplementation _bluetoothLe;
        private readonly List<Device> _devices = new List<Device>();
        private readonly object _lock = new object();
        private CancellationTokenSource _scanCancellationTokenSource;
        private Guid[] _scanServiceUuids;
        private Func<IDevice, bool> _scanFilter;

        public event EventHandler<DeviceEventArgs> DeviceDiscovered;
        public event EventHandler<DeviceEventArgs> DeviceConnected;
        public event EventHandler<DeviceEventArgs> DeviceDisconnected;
        public event EventHandler<DeviceErrorEventArgs> DeviceConnectionLost;
        public event EventHandler ScanTimeoutElapsed;

        public bool IsScanning { get; private set; }
        public int ScanTimeout { get; set; } = 10000;
        public ScanMode ScanMode { get; set; } = ScanMode.LowPower;

        public IList<IDevice> ConnectedDevices
        {
            get
            {
                lock (_lock)
                {
                    return _devices.Where(d => d.State == DeviceState.Connected).Cast<IDevice>().ToList();
                }
            }
        }

        internal SimulatedAdapter(BleImplementation bluetoothLe)
        {
            _bluetoothLe = bluetoothLe;
        }

        /// <summary>
        /// Brings a simulated hearing aid into range. It serves no GATT service until the caller adds
        /// them with <see cref="Device.AddCharacteristic"/>. A scan running now discovers it at once.
        /// </summary>
        public Device AddSimulatedHearingAid(string name, Guid id = default(Guid), int rssi = -60,
            IList<AdvertisementRecord> advertisementRecords = null)
        {
            var device = new Device(this, id == Guid.Empty ? Guid.NewGuid() : id, name, rssi,
                advertisementRecords ?? new List<AdvertisementRecord>());
            lock (_lock)
            {
                _devices.Add(device);
            }

            if (IsScanning && Matches(device, _scanServiceUuids, _scanFilter))
            {
                DeviceDiscovered?.Invoke(this, new DeviceEventArgs { Device = device });
            }

            return device;
        }

        public async Task StartScanningForDevicesAsync(Guid[] serviceUuids = null, Func<IDevice, bool> deviceFilter = null,
            bool allowDuplicatesKey = false, CancellationToken cancellationToken = default(CancellationToken))
        {
            if (IsScanning || !_bluetoothLe.IsOn)
            {
                return;
            }

            _scanCancellationTokenSource = CancellationTokenSource.CreateLinkedTokenSource(cancellationToken);
            _scanServiceUuids = serviceUuids;
            _scanFilter = deviceFilter;
            IsScanning = true;
            Trace.Message("Scanning for {0} ms", ScanTimeout);
            try
            {
                foreach (var device in Snapshot().Where(d => Matches(d, serviceUuids, deviceFilter)))
                {
                    DeviceDiscovered?.Invoke(this, new DeviceEventArgs { Device = device });
                }

                await Task.Delay(ScanTimeout, _scanCancellationTokenSource.Token);
                IsScanning = false;
                ScanTimeoutElapsed?.Invoke(this, System.EventArgs.Empty);
            }
            catch (TaskCanceledException)
            {
                // stopped or cancelled by the caller
            }
            finally
            {
                IsScanning = false;
            }
        }

        public Task StopScanningForDevicesAsync()
        {
            _scanCancellationTokenSource?.Cancel();
            IsScanning = false;
            return Task.CompletedTask;
        }

        public Task ConnectToDeviceAsync(IDevice device, ConnectParameters connectParameters = default(ConnectParameters),
            CancellationToken cancellationToken = default(CancellationToken))
        {
            cancellationToken.ThrowIfCancellationRequested();
            var simulated = device as Device;
            // A null device throws DeviceConnectionException in this stub, while Plugin.BLE throws
            // ArgumentNullException for a null device.
            if (simulated == null || !Snapshot().Contains(simulated))
            {
                throw new DeviceConnectionException(device?.Id ?? Guid.Empty, device?.Name, "Device is not in range.");
            }

            if (!_bluetoothLe.IsOn)
            {
                throw new DeviceConnectionException(simulated.Id, simulated.Name, "Bluetooth is off.");
            }

            if (simulated.State != DeviceState.Connected)
            {
                simulated.State = DeviceState.Connected;
                Trace.Message("Connected to {0}", simulated.Name);
                DeviceConnected?.Invoke(this, new DeviceEventArgs { Device = simulated });
            }

            return Task.CompletedTask;
        }

        public async Task<IDevice> ConnectToKnownDeviceAsync(Guid deviceGuid, ConnectParameters connectParameters = default(ConnectParameters),
            CancellationToken cancellationToken = default(CancellationToken))
        {
            var device = Snapshot().FirstOrDefault(d => d.Id == deviceGuid);
            if (device == null)
            {
                throw new DeviceConnectionException(deviceGuid, string.Empty, "Device is not in range.");
            }

            await ConnectToDeviceAsync(device, connectParameters, cancellationToken);
            return device;
        }

        public Task DisconnectDeviceAsync(IDevice device)
        {
            var simulated = device as Device;
            if (simulated != null && simulated.State != DeviceState.Disconnected)
            {
                simulated.State = DeviceState.Disconnected;
                Trace.Message("Disconnected from {0}", simulated.Name);
                DeviceDisconnected?.Invoke(this, new DeviceEventArgs { Device = simulated });
            }

            return Task.CompletedTask;
        }

        /// <summary>
        /// The devices the phone is connected to or bonded with, narrowed to those serving one of the
        /// given services.
        /// </summary>
        public List<IDevice> GetSystemConnectedOrPairedDevices(Guid[] services = null)
        {
            // In this stub the given services narrow the list, while Plugin.BLE on Android ignores
            // the services argument and returns every connected or bonded device.
            return Snapshot()
                .Where(d => d.State == DeviceState.Connected || d.IsBonded)
                .Where(d => services == null || services.Any(d.HasService))
                .Cast<IDevice>()
                .ToList();
        }

        /// <summary>
        /// The devices the phone is bonded with.
        /// </summary>
        public List<IDevice> GetPairedDevices()
        {
            return Snapshot().Where(d => d.IsBonded).Cast<IDevice>().ToList();
        }

        /// <summary>Every link goes down without a device event, as when the radio goes off or the app holding them ends.</summary>
        public void DropAllConnections()
        {
            foreach (var device in Snapshot())
            {
                device.State = DeviceState.Disconnected;
            }
        }

        private List<Device> Snapshot()
        {
            lock (_lock)
            {
                return _devices.ToList();
            }
        }

        private static bool Matches(Device device, Guid[] serviceUuids, Func<IDevice, bool> filter)
        {
            return (serviceUuids == null || serviceUuids.Length == 0 || serviceUuids.Any(device.HasService))
                   && (filter == null || filter(device));
        }
    }
}

// Stand-in for Plugin.BLE: Plugin.BLE.Android.Device, the IDevice the adapter hands out. Here it is a
// simulated hearing aid: a GATT peripheral whose services and characteristics are added by whoever
// brings it into range (see SimulatedAdapter.AddSimulatedHearingAid) and which keeps what is written.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Plugin.BLE.Abstractions;
using Plugin.BLE.Abstractions.Contracts;

namespace Plugin.BLE.Android
{
    public class Device : IDevice
    {
        private readonly SimulatedAdapter _adapter;
        private readonly List<SimulatedService> _services = new List<SimulatedService>();
        private Task _notifications = Task.CompletedTask;
        private readonly object _notificationLock = new object();

        public Guid Id { get; }
        public string Name { get; }
        public int Rssi { get; set; }
        /// <summary>There is no platform device behind a simulated aid.</summary>
        public object NativeDevice => null;
        public DeviceState State { get; internal set; } = DeviceState.Disconnected;
        public IList<AdvertisementRecord> AdvertisementRecords { get; }

        /// <summary>Whether the phone's OS holds a bond with this aid.</summary>
        public bool IsBonded { get; set; }
        /// <summary>The largest MTU the aid accepts.</summary>
        public int MaxMtu { get; set; } = 517;
        public ConnectionInterval ConnectionInterval { get; private set; } = ConnectionInterval.Normal;

        internal Device(SimulatedAdapter adapter, Guid id, string name, int rssi, IList<AdvertisementRecord> advertisementRecords)
        {
            _adapter = adapter;
            Id = id;
            Name = name;
            Rssi = rssi;
            AdvertisementRecords = advertisementRecords;
        }

        /// <summary>
        /// Adds a characteristic (and its service, the first time) to the aid's GATT table.
        /// </summary>
        public SimulatedCharacteristic AddCharacteristic(Guid serviceId, Guid characteristicId, byte[] value = null,
            string name = null, CharacteristicPropertyType properties =
                CharacteristicPropertyType.Read | CharacteristicPropertyType.Write | CharacteristicPropertyType.Notify)
        {
            lock (_services)
            {
                var service = _services.FirstOrDefault(s => s.Id == serviceId);
                if (service == null)
                {
                    service = new SimulatedService(this, serviceId);
                    _services.Add(service);
                }

                return service.Add(characteristicId, name, value ?? new byte[0], properties);
            }
        }

        /// <summary>The characteristic with this id in any of the aid's services, or null.</summary>
        public SimulatedCharacteristic FindCharacteristic(Guid characteristicId)
        {
            lock (_services)
            {
                return _services.SelectMany(s => s.Characteristics).FirstOrDefault(c => c.Id == characteristicId);
            }
        }

        public Task<IService> GetServiceAsync(Guid id, CancellationToken cancellationToken = default(CancellationToken))
        {
            lock (_services)
            {
                return Task.FromResult<IService>(_services.FirstOrDefault(s => s.Id == id));
            }
        }

        public Task<IList<IService>> GetServicesAsync(CancellationToken cancellationToken = default(CancellationToken))
        {
            lock (_services)
            {
                return Task.FromResult<IList<IService>>(_services.Cast<IService>().ToList());
            }
        }

        public Task<int> RequestMtuAsync(int requestValue)
        {
            return Task.FromResult(Math.Min(requestValue, MaxMtu));
        }

        public bool UpdateConnectionInterval(ConnectionInterval interval)
        {
            if (State != DeviceState.Connected)
            {
                return false;
            }

            ConnectionInterval = interval;
            return true;
        }

        public Task<bool> UpdateRssiAsync()
        {
            return Task.FromResult(State == DeviceState.Connected);
        }

        /// <summary>Closes the link's GATT handle; no adapter event is raised.</summary>
        public void CloseGatt()
        {
            State = DeviceState.Disconnected;
        }

        /// <summary>Disconnects through the adapter, which raises DeviceDisconnected.</summary>
        public void Disconnect()
        {
            _adapter.DisconnectDeviceAsync(this);
        }

        public void Dispose()
        {
        }

        internal bool HasService(Guid serviceId)
        {
            lock (_services)
            {
                return _services.Any(s => s.Id == serviceId);
            }
        }

        /// <summary>
        /// Notifications leave the aid one after another, off the caller's thread, as they arrive
        /// from the radio.
        /// </summary>
        internal void Notify(Action raise)
        {
            lock (_notificationLock)
            {
                _notifications = _notifications.ContinueWith(_ => raise(), TaskScheduler.Default);
            }
        }

        /// <summary>Completes when every notification sent so far has been delivered.</summary>
        public Task NotificationsDelivered()
        {
            lock (_notificationLock)
            {
                return _notifications;
            }
        }

        public override string ToString()
        {
            return Name;
        }
    }
}

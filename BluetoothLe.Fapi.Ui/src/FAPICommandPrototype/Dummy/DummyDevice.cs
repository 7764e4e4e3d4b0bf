/*
 * Stands in for a connected Bluetooth LE device with no radio behind it. It reports a fixed name,
 * zero signal strength and the Connected state, and serves one DummyService from an in-memory
 * dictionary keyed by service Id. Its async methods return tasks that are already complete, built
 * with TaskCompletionSource, so callers that await them continue without delay.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Plugin.BLE.Abstractions;
using Plugin.BLE.Abstractions.Contracts;

namespace BluetoothLe.Fapi.Ui.FAPICommandPrototype.Dummy
{
    public class DummyDevice : IDevice
    {
        public static readonly string NAME = "Dummy Device";
        /// <summary>
        /// Filled once in the constructor and never changed afterwards, so GetServicesAsync always
        /// lists exactly the one DummyService.
        /// </summary>
        private IDictionary<Guid, IService> services;

        public DummyDevice()
        {
            this.services = new Dictionary<Guid, IService>();

            DummyService serv = new DummyService();
            services.Add(serv.Id, serv);
        }

        public void Dispose()
        {
        }

        public Guid Id
        {
            get { return Guid.NewGuid(); }
        }

        public string Name
        {
            get { return NAME; }
        }

        public int Rssi
        {
            get { return 0; }
        }

        public object NativeDevice
        {
            get { return null; }
        }

        public DeviceState State
        {
            get { return DeviceState.Connected; }
        }

        public IList<AdvertisementRecord> AdvertisementRecords
        {
            get { return null; }
        }

        public Task<IService> GetServiceAsync(Guid id, CancellationToken cancellationToken = default(CancellationToken))
        {
            var task = new TaskCompletionSource<IService>();
            // An Id that is not in the dictionary makes the indexer throw KeyNotFoundException
            // here, synchronously, before any task is returned.
            task.SetResult(services[id]);
            return task.Task;
        }

        public Task<IList<IService>> GetServicesAsync(CancellationToken cancellationToken = default(CancellationToken))
        {
            var task = new TaskCompletionSource<IList<IService>>();
            // Copies the values into a new list, so adding to or removing from the result does not
            // change the dictionary.
            task.SetResult(new List<IService>(services.Values));
            return task.Task;
        }

        public Task<int> RequestMtuAsync(int requestValue)
        {
            var task = new TaskCompletionSource<int>();
            // The requested value is ignored, and every caller gets 20.
            task.SetResult(20);
            return task.Task;
        }

        public bool UpdateConnectionInterval(ConnectionInterval interval)
        {
            return false;
        }

        public Task<bool> UpdateRssiAsync()
        {
            return null;
        }
    }
}

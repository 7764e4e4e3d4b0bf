/*
 * Simulates a Bluetooth LE service that holds a fixed request and response characteristic pair,
 * keyed by each characteristic's Id. The constructor fills the dictionary once, and the lookup
 * methods then only read it, handing results back through tasks that are already completed.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Plugin.BLE.Abstractions.Contracts;

namespace BluetoothLe.Fapi.Ui.FAPICommandPrototype.Dummy
{
    /// <summary>
    /// Simulated service that holds the request and response characteristics under their BlueConn
    /// Guids.
    /// </summary>
    public class DummyService : IService
    {
        /// <summary>
        /// Filled only in the constructor. Dictionary.Add throws if both characteristics ever
        /// report the same Id.
        /// </summary>
        private IDictionary<Guid, ICharacteristic> characteristics;

        public DummyService()
        {
            this.characteristics = new Dictionary<Guid, ICharacteristic>();

            FapiRequestCharacteristic requestChar = new FapiRequestCharacteristic();
            characteristics.Add(requestChar.Id, requestChar);

            FapiResponseCharacteristic responseChar = new FapiResponseCharacteristic();
            characteristics.Add(responseChar.Id, responseChar);
        }

        public void Dispose()
        {
        }

        /// <summary>
        /// An unknown id throws KeyNotFoundException.
        /// </summary>
        public Task<ICharacteristic> GetCharacteristicAsync(Guid id)
        {
            var task = new TaskCompletionSource<ICharacteristic>();
            // The method is not async, so an unknown id throws from the call itself rather than
            // yielding a faulted task.
            task.SetResult(characteristics[id]);
            return task.Task;
        }

        public Task<IReadOnlyList<ICharacteristic>> GetCharacteristicsAsync()
        {
            var task = new TaskCompletionSource<IReadOnlyList<ICharacteristic>>();
            // Returns a fresh list, so changes to it leave the dictionary untouched.
            task.SetResult(new List<ICharacteristic>(characteristics.Values));
            return task.Task;
        }

        public Guid Id
        {
            get { return BlueConn.TaltalinFAPIService; }
        }

        public string Name
        {
            // Uses the Guid's default hyphenated string form.
            get { return BlueConn.TaltalinFAPIService.ToString(); }
        }

        public bool IsPrimary
        {
            get { return true; }
        }

        /// <summary>
        /// Each read creates a new DummyDevice, not the device that owns this service.
        /// </summary>
        public IDevice Device
        {
            get { return new DummyDevice(); }
        }


    }
}

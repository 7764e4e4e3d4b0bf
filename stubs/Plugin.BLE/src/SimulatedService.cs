// Stand-in for Plugin.BLE: the platform IService, a GATT service of a simulated hearing aid.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Plugin.BLE.Abstractions;
using Plugin.BLE.Abstractions.Contracts;
using Device = Plugin.BLE.Android.Device;

namespace Plugin.BLE
{
    public class SimulatedService : IService
    {
        private readonly List<SimulatedCharacteristic> _characteristics = new List<SimulatedCharacteristic>();

        public Guid Id { get; }
        /// <summary>
        /// Gives the Guid as text, whereas Plugin.BLE looks the id up among known services for a
        /// name.
        /// </summary>
        public string Name => Id.ToString();
        /// <summary>
        /// Always true in this stub, whereas Plugin.BLE reports whether the native GATT service is
        /// primary.
        /// </summary>
        public bool IsPrimary => true;
        public IDevice Device { get; }

        internal IEnumerable<SimulatedCharacteristic> Characteristics => _characteristics.ToList();

        internal SimulatedService(Device device, Guid id)
        {
            Device = device;
            Id = id;
        }

        internal SimulatedCharacteristic Add(Guid id, string name, byte[] value, CharacteristicPropertyType properties)
        {
            var characteristic = _characteristics.FirstOrDefault(c => c.Id == id);
            if (characteristic == null)
            {
                characteristic = new SimulatedCharacteristic(this, id, name, value, properties);
                _characteristics.Add(characteristic);
            }

            return characteristic;
        }

        public Task<IReadOnlyList<ICharacteristic>> GetCharacteristicsAsync()
        {
            return Task.FromResult<IReadOnlyList<ICharacteristic>>(_characteristics.Cast<ICharacteristic>().ToList());
        }

        public Task<ICharacteristic> GetCharacteristicAsync(Guid id)
        {
            return Task.FromResult<ICharacteristic>(_characteristics.FirstOrDefault(c => c.Id == id));
        }

        public void Dispose()
        {
        }
    }
}

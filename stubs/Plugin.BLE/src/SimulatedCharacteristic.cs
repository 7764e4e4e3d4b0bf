// Stand-in for Plugin.BLE: the platform ICharacteristic, a GATT characteristic of a simulated hearing
// aid. It keeps the bytes written to it and notifies its subscribers (after StartUpdatesAsync) of
// every new value, whether written by the phone or set by the aid itself (SetValue).
using System;
using System.Collections.Generic;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Plugin.BLE.Abstractions;
using Plugin.BLE.Abstractions.Contracts;
using Plugin.BLE.Abstractions.EventArgs;
using Plugin.BLE.Abstractions.Exceptions;
using Device = Plugin.BLE.Android.Device;

namespace Plugin.BLE
{
    public class SimulatedCharacteristic : ICharacteristic
    {
        private readonly SimulatedService _service;
        private readonly List<byte[]> _written = new List<byte[]>();
        private byte[] _value;
        private bool _updatesStarted;

        public event EventHandler<CharacteristicUpdatedEventArgs> ValueUpdated;

        public Guid Id { get; }
        public string Uuid => Id.ToString();
        public string Name { get; }
        public byte[] Value
        {
            get
            {
                lock (_written)
                {
                    return (byte[])_value.Clone();
                }
            }
        }

        public string StringValue => Encoding.UTF8.GetString(Value);
        public CharacteristicPropertyType Properties { get; }
        public CharacteristicWriteType WriteType { get; set; } = CharacteristicWriteType.Default;
        public bool CanRead => Properties.HasFlag(CharacteristicPropertyType.Read);
        public bool CanWrite => Properties.HasFlag(CharacteristicPropertyType.Write) || Properties.HasFlag(CharacteristicPropertyType.WriteWithoutResponse);
        public bool CanUpdate => Properties.HasFlag(CharacteristicPropertyType.Notify) || Properties.HasFlag(CharacteristicPropertyType.Indicate);
        public IService Service => _service;

        /// <summary>Every value the phone wrote, oldest first.</summary>
        public IReadOnlyList<byte[]> WrittenValues
        {
            get
            {
                lock (_written)
                {
                    return _written.ToArray();
                }
            }
        }

        internal SimulatedCharacteristic(SimulatedService service, Guid id, string name, byte[] value, CharacteristicPropertyType properties)
        {
            _service = service;
            Id = id;
            Name = name ?? id.ToString();
            _value = (byte[])value.Clone();
            Properties = properties;
        }

        public Task<byte[]> ReadAsync(CancellationToken cancellationToken = default(CancellationToken))
        {
            cancellationToken.ThrowIfCancellationRequested();
            // In this stub a characteristic that cannot be read throws
            // CharacteristicReadException, while Plugin.BLE throws InvalidOperationException.
            if (!CanRead || _service.Device.State != DeviceState.Connected)
            {
                throw new CharacteristicReadException($"Characteristic {Id} cannot be read.");
            }

            return Task.FromResult(Value);
        }

        public Task<bool> WriteAsync(byte[] data, CancellationToken cancellationToken = default(CancellationToken))
        {
            cancellationToken.ThrowIfCancellationRequested();
            // Null data or a characteristic that cannot be written returns false in this stub,
            // while Plugin.BLE throws ArgumentNullException or InvalidOperationException.
            if (data == null || !CanWrite || _service.Device.State != DeviceState.Connected)
            {
                return Task.FromResult(false);
            }

            lock (_written)
            {
                _written.Add((byte[])data.Clone());
            }

            SetValue(data);
            return Task.FromResult(true);
        }

        /// <summary>
        /// The aid changes this value itself (e.g. its battery drains); subscribers are notified.
        /// </summary>
        public void SetValue(byte[] value)
        {
            lock (_written)
            {
                _value = (byte[])value.Clone();
            }

            if (_updatesStarted)
            {
                var args = new CharacteristicUpdatedEventArgs(this);
                ((Device)_service.Device).Notify(() => ValueUpdated?.Invoke(this, args));
            }
        }

        public Task StartUpdatesAsync()
        {
            if (!CanUpdate)
            {
                throw new InvalidOperationException($"Characteristic {Id} does not notify.");
            }

            _updatesStarted = true;
            return Task.CompletedTask;
        }

        public Task StopUpdatesAsync()
        {
            _updatesStarted = false;
            return Task.CompletedTask;
        }

        public Task<IList<IDescriptor>> GetDescriptorsAsync(CancellationToken cancellationToken = default(CancellationToken))
        {
            // This stub always returns an empty list, while Plugin.BLE returns the
            // characteristic's descriptors.
            return Task.FromResult<IList<IDescriptor>>(new List<IDescriptor>());
        }

        public Task<IDescriptor> GetDescriptorAsync(Guid id, CancellationToken cancellationToken = default(CancellationToken))
        {
            return Task.FromResult<IDescriptor>(null);
        }
    }
}

/*
 * Provides an in-memory ICharacteristic for mock devices. Bytes live in InternalValue, reads hand
 * out copies, and writes replace the bytes and raise ValueUpdated so subscribers see the change.
 * Subclasses edit InternalValue directly and can raise ValueUpdated with another characteristic as
 * sender through RaiseValueUpdated.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Plugin.BLE.Abstractions;
using Plugin.BLE.Abstractions.Contracts;
using Plugin.BLE.Abstractions.EventArgs;

namespace BluetoothLE.Core.DeviceMock.Characteristic
{
    internal class MockCharacteristicBase : ICharacteristic
    {
        private bool _updatesEnabled;
        protected string LogTag;
        /// <summary>
        /// Subclasses edit this array in place. The Value setter stores the given array itself, so
        /// the constructor's caller and WriteAsync's caller still hold references to the live
        /// bytes.
        /// </summary>
        protected byte[] InternalValue;

        public MockCharacteristicBase(Guid id, string name, byte[] value, IService service)
        {
            this.Id = id;
            this.Name = name;
            Value = value;
            this.Service = service;
            this.LogTag = "MockCharacteristic_" + name;

            string.Format("Init Characteristic with ID - {0}; Name - {1}", this.Id, Name);
        }

        public Task<byte[]> ReadAsync(CancellationToken cancellationToken = new CancellationToken())
        {
            // Value returns a fresh copy, so changing the array a reader gets leaves the stored
            // bytes alone.
            return Task.FromResult(this.Value);
        }

        public Task<bool> WriteAsync(
            byte[] data,
            CancellationToken cancellationToken = new CancellationToken())
        {
            return Task.Run(() =>
                {
                    // A null write returns false and raises no event. Any other array replaces the
                    // stored bytes before subscribers are told.
                    if (data == null)
                    {
                        return false;
                    }
                    Value = data;
                    ValueUpdated?.Invoke(this, new CharacteristicUpdatedEventArgs(this));
                    return true;
                }, cancellationToken);
        }

        public async Task StartUpdatesAsync()
        {
            _updatesEnabled = true;
            // Raises once immediately, so a new subscriber receives the current bytes without
            // waiting for a write.
            ValueUpdated?.Invoke(this, new CharacteristicUpdatedEventArgs(this));
        }

        public async Task StopUpdatesAsync()
        {
            _updatesEnabled = false;
        }

        public Task<IList<IDescriptor>> GetDescriptorsAsync(
            CancellationToken cancellationToken = new CancellationToken())
        {
            return null;
        }

        public Task<IDescriptor> GetDescriptorAsync(
            Guid id,
            CancellationToken cancellationToken = new CancellationToken())
        {
            return null;
        }

        protected void RaiseValueUpdated(ICharacteristic characteristic)
        {
            // The given characteristic is both sender and payload. This lets
            // MockConfigFileCharacteristic publish a separate frame object through this instance's
            // event.
            ValueUpdated?.Invoke(characteristic, new CharacteristicUpdatedEventArgs(characteristic));
        }

        public Guid Id { get; }

        public string Uuid { get; }

        public string Name { get; }

        public byte[] Value
        {
            get
            {
                //returns a copy of the bytes to prevent external modification
                byte[] value = new byte[InternalValue.Length];
                Array.Copy(InternalValue, value, InternalValue.Length);
                return value;
            }
            protected set
            {
                InternalValue = value;
            }
        }

        public string StringValue
        {
            get
            {
                if (Value != null)
                {
                    // Decodes a copy of the stored bytes as UTF-8.
                    return Encoding.UTF8.GetString(Value, 0, Value.Length);
                }
                return string.Empty;
            }
        }

        public CharacteristicPropertyType Properties { get; }

        public CharacteristicWriteType WriteType { get; set; }

        public bool CanRead { get; }
        public bool CanWrite { get; }
        public bool CanUpdate { get; }

        public IService Service { get; }

        public event EventHandler<CharacteristicUpdatedEventArgs> ValueUpdated;
    }
}

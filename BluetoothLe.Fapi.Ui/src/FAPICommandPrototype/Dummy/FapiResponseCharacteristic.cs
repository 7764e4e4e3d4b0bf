/*
 * Simulates the read-and-notify side of the FAPI link. It refuses writes and exposes whatever the
 * request characteristic last stored in the static ValueStore.VALUES. Like the request
 * characteristic, each instance subscribes to ValueStore.NOTIFY_CHANGED in its constructor. It
 * forwards notifications as ValueUpdated only after StartUpdatesAsync and before StopUpdatesAsync.
 * A client therefore writes requests to FapiRequestCharacteristic and reads or is notified of the
 * replies here.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading;
using System.Threading.Tasks;
using Plugin.BLE.Abstractions;
using Plugin.BLE.Abstractions.Contracts;
using Plugin.BLE.Abstractions.EventArgs;

namespace BluetoothLe.Fapi.Ui.FAPICommandPrototype.Dummy
{
    public class FapiResponseCharacteristic : ICharacteristic
    {
        #region INPC

        public virtual event PropertyChangedEventHandler CharacteristicEmpty;

        #endregion

        /// <summary>
        /// Set only by StartUpdatesAsync and cleared only by StopUpdatesAsync; while it is false,
        /// NOTIFY_CHANGED events are received but ignored.
        /// </summary>
        private bool doUpdate = false;

        public FapiResponseCharacteristic()
        {
            ValueStore.NOTIFY_CHANGED += (sender, e) =>
            {
                if (doUpdate)
                {
                    CharacteristicUpdatedEventArgs args = new CharacteristicUpdatedEventArgs(this);
                    ValueUpdated?.Invoke(this, args);
                }
            };
        }

        public Guid Id
        {
            get { return BlueConn.FAPIResponseCharacteristicGuid; }
        }

        public string Uuid
        {
            get { return "290870"; }
        }

        public string Name
        {
            get { return Id.ToString(); }
        }

        public byte[] Value
        {
            // Reads the shared store directly, so the value changes whenever
            // FapiRequestCharacteristic.WriteAsync runs, and it is null after a write of 4 bytes
            // or fewer.
            get { return ValueStore.VALUES; }
        }

        public string StringValue
        {
            get { return null; }
        }

        public CharacteristicPropertyType Properties
        {
            get { return CharacteristicPropertyType.Read; }
        }

        public CharacteristicWriteType WriteType
        {
            get { return CharacteristicWriteType.Default; }
            set { Utils.Debug(string.Format("WriteType set to {0}", value)); }
        }

        public bool CanRead
        {
            get { return true; }
        }

        public bool CanWrite
        {
            // Requests go through FapiRequestCharacteristic instead; WriteAsync here throws
            // NotImplementedException, consistent with this false.
            get { return false; }
        }

        public bool CanUpdate
        {
            get { return true; }
        }

        public IService Service
        {
            get { return new DummyService(); }
        }

        public event EventHandler<CharacteristicUpdatedEventArgs> ValueUpdated;

        public Task<IDescriptor> GetDescriptorAsync(Guid id, CancellationToken cancellationToken = new CancellationToken())
        {
            throw new NotImplementedException("GetDescriptorAsync() not implemented");
        }

        public Task<IList<IDescriptor>> GetDescriptorsAsync(CancellationToken cancellationToken = new CancellationToken())
        {
            throw new NotImplementedException("GetDescriptorsAsync() not implemented");
        }

        public Task<byte[]> ReadAsync(CancellationToken cancellationToken = new CancellationToken())
        {
            var task = new TaskCompletionSource<byte[]>();
            // Completes at once with the current shared value; the cancellation token is not
            // consulted.
            task.SetResult(Value);
            return task.Task;
        }

        public Task StartUpdatesAsync()
        {
            doUpdate = true;
            var task = new TaskCompletionSource<bool>();
            task.SetResult(true);
            return task.Task;
        }

        public Task StopUpdatesAsync()
        {
            doUpdate = false;
            var task = new TaskCompletionSource<bool>();
            task.SetResult(true);
            return task.Task;
        }

        public Task<bool> WriteAsync(byte[] data, CancellationToken cancellationToken = new CancellationToken())
        {
            throw new NotImplementedException("WriteAsync() not implemented");
        }
    }
}

/*
 * Simulates the writable request side of the FAPI link. WriteAsync passes the written frame to
 * CreateResponse. That method keeps the frame's 4-byte header and swaps the payload for a canned
 * reply from a fixed table, or echoes the payload when nothing matches. The result goes into the
 * static ValueStore.VALUES, which both this Value getter and FapiResponseCharacteristic read. Each
 * instance listens to ValueStore.NOTIFY_CHANGED and raises ValueUpdated only between
 * StartUpdatesAsync and StopUpdatesAsync.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Plugin.BLE.Abstractions;
using Plugin.BLE.Abstractions.Contracts;
using Plugin.BLE.Abstractions.EventArgs;

namespace BluetoothLe.Fapi.Ui.FAPICommandPrototype.Dummy
{
    public class FapiRequestCharacteristic : ICharacteristic
    {
        #region INPC

        public virtual event PropertyChangedEventHandler CharacteristicEmpty;

        #endregion

        #region Dummy responses

        private static readonly byte[] DiscoverServices_Request = new byte[] { 0x00, 0x48, 0x08, 0x08 };
        private static readonly byte[] DiscoverServices_Response = new byte[] 
        {   0x00, 0x01, 0x00, 0x00,
            0x01, 0x01, 0x00, 0x00,
            0x02, 0x01, 0x00, 0x00,
            0x03, 0x01, 0x00, 0x00,
            0x04, 0x01, 0x00, 0x00,
            0x05, 0x01, 0x00, 0x00,
            0x06, 0x01, 0x00, 0x00,
            0x07, 0x01, 0x00, 0x00,
            0x08, 0x01, 0x00, 0x00,
            0x09, 0x01, 0x00, 0x00
        };
        
        private static readonly byte[] Version_Request = new byte[] { 0x00, 0x00, 0x00, 0x00 };
        private static readonly byte[] Version_Response = new byte[] { 0x7B, 0x00, 0x00, 0x00 };

        private static readonly byte[] ServiceCount_Request = new byte[] { 0x00, 0x00, 0x00, 0x68 };
        private static readonly byte[] ServiceCount_Response = new byte[] { 0x0A, 0x00, 0x00, 0x00 };

        /// <summary>
        /// The keys are byte arrays, which the dictionary compares by reference, so a newly built
        /// payload array would not be found by a direct lookup. CreateResponse instead walks Keys,
        /// tests each one with Utils.CompareArrays, and then indexes with the key object it found.
        /// </summary>
        private static Dictionary<byte[], byte[]> Data = new Dictionary<byte[], byte[]> 
        {
            {DiscoverServices_Request, DiscoverServices_Response},
            {Version_Request, Version_Response},
            {ServiceCount_Request, ServiceCount_Response}
        };

        /// <summary>
        /// Starts off false; StartUpdatesAsync sets it and StopUpdatesAsync clears it, and the
        /// NOTIFY_CHANGED handler checks it on every notification.
        /// </summary>
        private bool doUpdate = false;

        #endregion

        public FapiRequestCharacteristic()
        {
            ValueStore.NOTIFY_CHANGED += (sender, e) =>
            {
                if (doUpdate)
                {
                    CharacteristicUpdatedEventArgs args = new CharacteristicUpdatedEventArgs(this);
                    // Passes this characteristic in the event args, so subscribers can read the
                    // new Value from it.
                    ValueUpdated?.Invoke(this, args);
                }
            };
        }

        public Guid Id
        {
            get { return BlueConn.FAPIRequestCharacteristicGuid; }
        }

        public string Uuid
        {
            get { return "???"; }
        }

        public string Name
        {
            get { return Id.ToString(); }
        }

        public byte[] Value
        {
            // Shared with FapiResponseCharacteristic, so a value stored by WriteAsync here is also
            // what that characteristic's Value and ReadAsync return.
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
            get { return true; }
        }

        public bool CanUpdate
        {
            get { return true; }
        }

        public IService Service
        {
            // Returns a new DummyService on every read, not the instance held by DummyDevice.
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
            throw new NotImplementedException("ReadAsync() not implemented");
        }

        public Task StartUpdatesAsync()
        {
            // Only sets the flag; the returned task is already complete.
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
            var task = new TaskCompletionSource<bool>();
            // data.ToArray() hands CreateResponse a copy of the written bytes. A frame of 4 bytes
            // or fewer makes CreateResponse return null, and that null is what gets stored.
            ValueStore.VALUES = CreateResponse(data.ToArray());
            task.SetResult(true);
            return task.Task;
        }

        /// <summary>
        /// Frames that are null or shorter than 5 bytes give null. Otherwise the first 4 bytes are
        /// copied unchanged and the remainder is replaced. Example: an 8-byte write whose last 4
        /// bytes equal Version_Request yields its own header followed by Version_Response, 8 bytes
        /// in all. A 6-byte write with an unknown 2-byte payload comes back identical.
        /// </summary>
        private static byte[] CreateResponse(byte[] src)
        {
            byte[] response = null;
            if (src != null && src.Length > 4)
            {
                byte[] resp = null;
                int len = src.Length - 4;
                byte[] req = new byte[len];
                Buffer.BlockCopy(src, 4, req, 0, len);

                // The first key that matches wins. A payload with no matching key leaves resp
                // null, which falls through to the echo below.
                foreach (var key in Data.Keys)
                {
                    if (Utils.CompareArrays(req, key))
                    {
                        resp = Data[key];
                        break;
                    }
                }

                if (resp == null)
                {
                    resp = req;
                }

                // For the echo case the reply length equals the payload length, so the response
                // frame is as long as the request frame.
                int len2 = resp.Length;
                response = new byte[4 + len2];
                Buffer.BlockCopy(src, 0, response, 0, 4);
                Buffer.BlockCopy(resp, 0, response, 4, len2);
            }
            return response;
        }
    }
}

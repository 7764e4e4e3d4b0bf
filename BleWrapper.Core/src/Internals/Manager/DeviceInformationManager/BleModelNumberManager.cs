/*
 * Caches each side's model number, read once from the Device Information model number
 * characteristic and decoded as UTF-8. An empty string stands for "not known". A side's value is
 * reset on disconnect, so the next request reads the device again. ModelNumberChanged is raised
 * only when a device read returns a non-empty value, never for the reset.
 */
using BleWrapper.Core.Contracts;
using BleWrapper.Core.Internals.Contracts;
using BleWrapper.Core.Internals.GattServices.DeviceInformation;
using BleWrapper.Core.Models;
using Foundation.Core.BusinessLayer.Logger;
using System;
using System.Threading;
using System.Threading.Tasks;
using Configuration = Foundation.Core.BusinessLayer.DataStructures.Configuration.Configuration;
using Side = Foundation.Core.BusinessLayer.DataStructures.Configuration.Side;

namespace BleWrapper.Core.Internals.Manager.DeviceInformationManager
{
    using Side = Foundation.Core.BusinessLayer.DataStructures.Configuration.Side;
    using ConnectionState = BleWrapper.Core.Models.ConnectionState;
    internal class BleModelNumberManager : IBleModelNumberManager
    {
        /// <summary>
        /// Empty until a non-empty value is read; GetModelNumberAsync treats empty as "read again".
        /// </summary>
        private string _modelNumberLeft = string.Empty;
        private string _modelNumberRight = string.Empty;

        public BleModelNumberManager(IBleHearingSystemInternal hearingSystem)
        {
            this.HearingSystem = hearingSystem;

            if (this.HearingSystem.HasLeft())
            {
                this.HearingSystem.Left.ConnectionStateChanged += this.OnConnectionStateChangedLeft;
            }

            if (this.HearingSystem.HasRight())
            {
                this.HearingSystem.Right.ConnectionStateChanged += this.OnConnectionStateChangedRight;
            }
        }

        public event EventHandler<ModelNumberChangedArgs> ModelNumberChanged;

        public IBleHearingSystemInternal HearingSystem { get; }

        /// <summary>
        /// Side.None throws before the try block. Every later failure, including cancellation, is
        /// logged and returned as an empty string.
        /// </summary>
        public async ValueTask<string> GetModelNumberAsync(Side side, CancellationToken cancellationToken)
        {
            if (side == Side.None)
            {
                throw new InvalidSideException(side);
            }

            try
            {
                string modelNumber = this.GetModelNumber(side);

                if (modelNumber != string.Empty)
                {
                    return modelNumber;
                }

                // An empty read result is stored, and since SetModelNumber ignores empty values
                // for logging and events, the next call simply tries the device again.
                string value = await this.ReadModelNumberAsync(side, cancellationToken);

                this.SetModelNumber(side, value, true);

                return value;
            }
            catch (Exception exception)
            {
                Log.Exception(exception);

                return string.Empty;
            }
        }

        private async Task<string> ReadModelNumberAsync(Side side, CancellationToken token)
        {
            // Cancellation is checked before the device read starts; the read itself also receives
            // the token.
            token.ThrowIfCancellationRequested();

            Log.Message("Reading Model Number.", this.HearingSystem.ToString(side));

            CharacteristicEventArgs result =
                await this.HearingSystem.GetHearingAidInternal(side).ReadAsync(ModelNumber.Characteristic, token);
            // A missing result and a zero-length payload are both reported as an empty model
            // number.
            if (result == default || result.Data.Length == 0)
            {
                Log.Warning($"Model number is {(result == default ? "null" : "empty.")}.", this.HearingSystem.ToString(side));

                return string.Empty;
            }

            var modelNumber = global::System.Text.Encoding.UTF8.GetString(result.Data, 0, result.Data.Length);

            Log.Message("Model number is " + modelNumber, this.HearingSystem.ToString(side));

            return modelNumber;
        }

        internal string GetModelNumber(Side side)
        {
            // Any side other than Left, including Side.None, returns the right-side value.
            return side == Side.Left ? this._modelNumberLeft : this._modelNumberRight;
        }

        internal void SetModelNumber(Side side, string value, bool notify)
        {
            switch (side)
            {
                case Side.Left:
                    this._modelNumberLeft = value;
                    break;
                case Side.Right:
                    this._modelNumberRight = value;
                    break;
            }

            // Empty or null values are stored, which resets the cache, but are not logged or
            // announced.
            if (string.IsNullOrEmpty(value))
            {
                return;
            }

            Log.Message("Model Number is " + value, this.HearingSystem.ToString(side));

            if (!notify)
            {
                return;
            }

            this.ModelNumberChanged?.Invoke(this, new ModelNumberChangedArgs(side, value));
        }

        private void OnConnectionStateChangedRight(object sender, ConnectionState e)
        {
            this.OnConnectionStateChanged(Side.Right, e);
        }

        private void OnConnectionStateChangedLeft(object sender, ConnectionState e)
        {
            this.OnConnectionStateChanged(Side.Left, e);
        }

        /// <summary>
        /// Ignores every state but Disconnected, and resets only a side that has a value, so the
        /// reset raises no event.
        /// </summary>
        private void OnConnectionStateChanged(Side side, ConnectionState state)
        {
            if (state != ConnectionState.Disconnected)
            {
                return;
            }

            string modelNumber = this.GetModelNumber(side);

            if (!modelNumber.Equals(string.Empty))
            {
                this.SetModelNumber(side, string.Empty, false);
            }
        }
    }
}

/*
 * Reports live device state for each side: bond state, connection status, connection state and
 * selection are read from that side's hearing aid on each call, with no caching. Connection state
 * changes of the sides present at construction are forwarded as ConnectionStatusChanged, tagged
 * with the side they came from.
 */
using System;
using BleWrapper.Core.Contracts;
using BleWrapper.Core.Internals.Contracts;
using BleWrapper.Core.Models;
using Foundation.Core.BusinessLayer.DataStructures.Configuration;
using Foundation.Core.Models;

namespace BleWrapper.Core.Internals.Manager.DeviceStateManager
{
    using Side = Foundation.Core.BusinessLayer.DataStructures.Configuration.Side;
    using ConnectionState = BleWrapper.Core.Models.ConnectionState;
    using BondState = BleWrapper.Core.Models.BondState;
    internal class BleDeviceStateManager : IBleDeviceStateManager
    {
        public BleDeviceStateManager(IBleHearingSystemInternal hearingSystem)
        {
            this.HearingSystem = hearingSystem;

            // Handlers are attached only for sides present at construction, so a side missing then
            // never forwards changes.
            if (this.HearingSystem.HasSide(Side.Left))
            {
                this.HearingSystem.GetHearingAidInternal(Side.Left).ConnectionStateChanged += this.OnLeftConnectionStatusChanged;
            }

            if (this.HearingSystem.HasSide(Side.Right))
            {
                this.HearingSystem.GetHearingAidInternal(Side.Right).ConnectionStateChanged += this.OnRightConnectionStatusChanged;
            }
        }

        public event EventHandler<ConnectionStatusChangeArgs> ConnectionStatusChanged;

        internal IBleHearingSystemInternal HearingSystem { get; }

        public BondState GetBondState(Side side)
        {
            return this.HearingSystem.GetHearingAidInternal(side).BleDevice.BondState;
        }

        /// <summary>
        /// Reads the status from the BLE device record, while GetConnectionState reads it from the
        /// hearing aid object; the two come from different sources.
        /// </summary>
        public ConnectionStatus GetConnectionStatus(Side side)
        {
            return this.HearingSystem.GetHearingAidInternal(side).BleDevice.ConnectionStatus;
        }

        public ConnectionState GetConnectionState(Side side)
        {
            return this.HearingSystem.GetHearingAidInternal(side).ConnectionState;
        }

        public bool IsSelected(Side side)
        {
            return this.HearingSystem.GetHearingAidInternal(side).BleDevice.Selected;
        }

        /// <summary>
        /// Forwards the raw connection state unchanged, adding only the side it came from.
        /// </summary>
        private void OnRightConnectionStatusChanged(object sender, ConnectionState e)
        {
            this.ConnectionStatusChanged?.Invoke(this, new ConnectionStatusChangeArgs(Side.Right, e));
        }

        private void OnLeftConnectionStatusChanged(object sender, ConnectionState e)
        {
            this.ConnectionStatusChanged?.Invoke(this, new ConnectionStatusChangeArgs(Side.Left, e));
        }
    }
}

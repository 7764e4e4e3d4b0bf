/*
 * Obsolete contract for registering connection-change handling on an optional list of connected
 * Plugin.BLE devices, unregistering, reconnecting and polling for reconnection.
 */
using System;
using System.Collections.Generic;
using Plugin.BLE.Abstractions.Contracts;

namespace BluetoothLE.Core.BusinessLayer.Communication
{
    [Obsolete("Not used any more")]
    public interface IBleConnectionManager
    {
        void RegisterConnectionChanges(IList<IDevice> connectedHis = null, bool isRegistrationRequired = false);

        void UnRegisterConnectionChanges();

        void ReconnectHis();

        void RunReconnectionPolling();
    }
}

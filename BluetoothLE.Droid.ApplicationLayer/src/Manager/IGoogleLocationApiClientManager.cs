/*
 * Declares how callers connect to and disconnect from a location status API and receive its
 * results through an event.
 */
using System;
using BluetoothLE.Droid.ApplicationLayer.Uitilities;

namespace BluetoothLE.Droid.ApplicationLayer.Manager
{
    public interface IGoogleLocationApiClientManager
    {
        event EventHandler<CustomEventArguments> LocationStatusResultEventHandler;
        void ConnectToLocationStatusApi();
        void DisconnectToLocationStatusApi();
    }
}

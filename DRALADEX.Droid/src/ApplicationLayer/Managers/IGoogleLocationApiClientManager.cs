/*
 * Contract for a connectable location-status API that reports settings results through an event
 * until it is disconnected.
 */
using System;
using DRALADEX.Droid.ApplicationLayer.Uitilities;

namespace DRALADEX.Droid.ApplicationLayer.Managers
{
    public interface IGoogleLocationApiClientManager
    {
        event EventHandler<CustomEventArguments> LocationStatusResultEventHandler;
        System.Threading.Tasks.Task ConnectToLocationStatusApi();
        void DisconnectToLocationStatusApi();
    }
}

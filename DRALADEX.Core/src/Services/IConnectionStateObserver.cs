/*
 * Callback that receives a hearing-system communication state and its change arguments.
 */
using BleWrapper.Core.Models;
using DRALADEX.Core.Services.BluetoothLE;

namespace DRALADEX.Core.Services
{
    public interface IConnectionStateObserver
    {
        void ConnectionStateChanged(HearingSystemCommunicationState connectionState, ConnectionStateChangeArgs args);
    }
}

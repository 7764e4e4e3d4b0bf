/*
 * Obsolete callback that receives a new EnumBleConnectionState value.
 */
using System;

namespace BluetoothLE.Core.BusinessLayer.Communication
{
    [Obsolete("Not used any more")]
    public interface IBleConnectionCallback
    {
        void ConnectionChanged(EnumBleConnectionState connectionState);
    }
}

/*
 * Obsolete callback receiving a notification's UUID and its data as an object.
 */
using System;

namespace BluetoothLE.Core.BusinessLayer.Communication
{
    [Obsolete("Not used any more")]
    public interface IBleNotificationCallback
    {
        void NotificationReceived(string uuid, object data);
    }
}

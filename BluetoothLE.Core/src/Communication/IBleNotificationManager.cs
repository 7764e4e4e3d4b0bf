/*
 * Obsolete contract for registering and unregistering notifications by a UUID list, which defaults
 * to null, and for forwarding a characteristic's data through NotifyUi.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace BluetoothLE.Core.BusinessLayer.Communication
{
    [Obsolete("Not used any more")]
    public interface IBleNotificationManager
    {
        Task<bool> RegisterNotifications(IList<string> notificationUuids = null);

        Task<bool> UnRegisterNotifications(IList<string> notificationUuids = null);

        void NotifyUi(string characteristicUuid, object data);
    }
}

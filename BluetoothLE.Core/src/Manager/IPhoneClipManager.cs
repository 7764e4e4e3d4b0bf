/*
 * Obsolete contract with one query reporting whether a phone clip is available.
 */
using System;

namespace BluetoothLE.Core.BusinessLayer.Manager
{
    [Obsolete("Do not use anymore")]
    public interface IPhoneClipManager
    {
        bool IsPhoneClipAvailable();
    }
}

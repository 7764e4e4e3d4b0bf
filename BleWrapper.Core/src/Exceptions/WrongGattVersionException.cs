/*
 * Thrown when an operation is not supported by the device's GATT version; the message shows only
 * the major and minor parts.
 */
using System;

namespace BleWrapper.Core.Exceptions
{
    public sealed class WrongGattVersionException : BleWrapperException
    {
        public WrongGattVersionException(Version gattVersion)
            :base(string.Format("This operation is not supported by Gatt Version {0}.{1}.", gattVersion.Major, gattVersion.Minor))
        {

        }
    }
}

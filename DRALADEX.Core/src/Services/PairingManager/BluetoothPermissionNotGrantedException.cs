/*
 * Exception type for a missing Bluetooth permission, offering the usual message, inner-exception
 * and serialization constructors and adding no state of its own.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace DRALADEX.Core.Services.PairingManager
{
    [Serializable]
    [ExcludeFromCodeCoverage]
    public class BluetoothPermissionNotGrantedException : Exception
    {
        public BluetoothPermissionNotGrantedException() { }

        public BluetoothPermissionNotGrantedException(string message)
            : base(message) { }

        /// <summary>
        /// Keeps the underlying failure as InnerException so its own stack trace survives the
        /// rethrow.
        /// </summary>
        public BluetoothPermissionNotGrantedException(string message, Exception innerException)
            : base(message, innerException) { }

        /// <summary>
        /// Rebuilds the exception from serialized data, and Obsolete makes any use of it raise a
        /// compiler warning.
        /// </summary>
        [Obsolete]
        protected BluetoothPermissionNotGrantedException(
            System.Runtime.Serialization.SerializationInfo info,
            System.Runtime.Serialization.StreamingContext context)
            : base(info, context) { }
    }
}

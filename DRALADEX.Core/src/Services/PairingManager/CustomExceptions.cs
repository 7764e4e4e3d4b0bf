/*
 * Declares four exception types, all derived from CustomExceptions.PairingException. Each adds no
 * state and only passes its arguments on to the base constructors, so callers can tell the
 * failures apart by catch type alone. A handler for PairingException also catches all four.
 */
using System;
using System.Runtime.Serialization;

namespace DRALADEX.Core.Services.PairingManager
{
    /// <summary>
    /// Serializable, so an instance can be written out with the standard serialization
    /// infrastructure. The protected constructor below rebuilds it.
    /// </summary>
    [Serializable]
    public class BluetoothNotEnabledException: CustomExceptions.PairingException
    {
        public BluetoothNotEnabledException() { }
        public BluetoothNotEnabledException(string message) : base(message) { }
        public BluetoothNotEnabledException(string message, Exception innerException) : base(message, innerException) { }
        /// <summary>
        /// Serialization constructor. Formatters call it to recreate the exception, and it relies
        /// on the base class having a matching protected constructor.
        /// </summary>
        protected BluetoothNotEnabledException(SerializationInfo serializationInfo, StreamingContext streamingContext) : base(serializationInfo, streamingContext) { }
    }

    [Serializable]
    public class HearingSystemNotBondedAnymoreException : CustomExceptions.PairingException
    {
        public HearingSystemNotBondedAnymoreException() { }
        public HearingSystemNotBondedAnymoreException(string message) : base(message) { }
        /// <summary>
        /// The inner exception is kept as InnerException, so a lower-level cause stays visible to
        /// whoever catches this.
        /// </summary>
        public HearingSystemNotBondedAnymoreException(string message, Exception innerException) : base(message, innerException) { }
        protected HearingSystemNotBondedAnymoreException(SerializationInfo serializationInfo, StreamingContext streamingContext) : base(serializationInfo, streamingContext) { }
    }

    [Serializable]
    public class LocationPermissionNotGrantedException : CustomExceptions.PairingException
    {
        public LocationPermissionNotGrantedException() { }
        public LocationPermissionNotGrantedException(string message) : base(message) { }
        public LocationPermissionNotGrantedException(string message, Exception innerException) : base(message, innerException) { }
        protected LocationPermissionNotGrantedException(SerializationInfo serializationInfo, StreamingContext streamingContext) : base(serializationInfo, streamingContext) { }
    }

    [Serializable]
    public class LocationServicesNotEnabledException : CustomExceptions.PairingException
    {
        public LocationServicesNotEnabledException() { }
        public LocationServicesNotEnabledException(string message) : base(message) { }
        public LocationServicesNotEnabledException(string message, Exception innerException) : base(message, innerException) { }
        /// <summary>
        /// Same pattern as the other three types. A new type added here needs all four constructors
        /// to behave alike.
        /// </summary>
        protected LocationServicesNotEnabledException(SerializationInfo serializationInfo, StreamingContext streamingContext) : base(serializationInfo, streamingContext) { }
    }


}

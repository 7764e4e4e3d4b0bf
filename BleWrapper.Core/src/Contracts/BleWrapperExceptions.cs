/*
 * Defines the library's error types: one base exception and a set of sealed subclasses, each of
 * which fixes its message or builds it from its constructor arguments. Every constructor that sets
 * text passes it up through the public BleWrapperException(string) constructor. The exception is
 * the parameterless NoServicesAvailableException constructor, which uses the protected
 * parameterless base. Messages are built by concatenation or interpolation, so a null string
 * argument leaves a gap in the text instead of throwing. Each type also has a serialization
 * constructor; the derived ones have no initializer and so call the protected parameterless base
 * constructor.
 */
using System;
using System.Runtime.Serialization;

namespace BleWrapper.Core.Contracts
{
    using Side = Foundation.Core.BusinessLayer.DataStructures.Configuration.Side;
    /// <summary>
    /// Base of every library-specific error, so callers can catch BleWrapperException for all of
    /// them.
    /// </summary>
    [Serializable]
    public class BleWrapperException : Exception
    {
        /// <summary>
        /// This is the only constructor that sets Message for the derived types.
        /// HearingAidProfileException and OperationFailedException forward the caller's text
        /// unchanged, while the others wrap it in fixed wording or replace it.
        /// </summary>
        public BleWrapperException(string message)
            : base(message)
        {
        }

        /// <summary>
        /// This constructor does not chain to base(info, context), so the message and other state
        /// are not restored on deserialization. The same holds for each derived serialization
        /// constructor below.
        /// </summary>
        protected BleWrapperException(SerializationInfo serializationInfo, StreamingContext streamingContext)
        {
        }

        /// <summary>
        /// Leaves the default Exception message. NoServicesAvailableException relies on this
        /// because it passes no text.
        /// </summary>
        protected BleWrapperException()
        {
        }
    }

    /// <summary>
    /// Raised when an operation is attempted while FindHearingAids is still running, as its message
    /// tells the caller.
    /// </summary>
    [Serializable]
    public sealed class BleWrapperIsScanningException : BleWrapperException
    {
        /// <summary>
        /// Takes no arguments, so every instance carries the same sentence, and the type is the
        /// only thing that varies.
        /// </summary>
        public BleWrapperIsScanningException()
            : base("Ble Wrapper is currently scanning. Cancel FindHearingAids before you proceed.")
        {
        }

        /// <summary>
        /// With no initializer, this calls the protected parameterless BleWrapperException
        /// constructor. It can be private because the class is sealed and nothing can derive from
        /// it to call it.
        /// </summary>
        private BleWrapperIsScanningException(SerializationInfo serializationInfo, StreamingContext streamingContext)
        {
        }
    }

    /// <summary>
    /// Carries a fixed message and no extra state, so a catch block can react to BLE being off by
    /// type alone, without parsing text.
    /// </summary>
    [Serializable]
    public sealed class BleIsSwitchedOffException : BleWrapperException
    {
        public BleIsSwitchedOffException()
            : base("BLE is switched off.")
        {
        }

        private BleIsSwitchedOffException(SerializationInfo serializationInfo, StreamingContext streamingContext)
        {
        }
    }

    /// <summary>
    /// One of two subclasses, with OperationFailedException, whose whole message comes from the
    /// thrower, so its wording differs from one throw site to the next.
    /// </summary>
    [Serializable]
    public sealed class HearingAidProfileException : BleWrapperException
    {
        /// <summary>
        /// A null message is passed through as is, and Exception.Message then falls back to the
        /// framework's default text for the type.
        /// </summary>
        public HearingAidProfileException(string message)
            : base(message)
        {
        }

        private HearingAidProfileException(SerializationInfo serializationInfo, StreamingContext streamingContext)
        {
        }
    }

    /// <summary>
    /// For example, "gain out of range" becomes "Value is invalid: gain out of range.". A null
    /// message becomes "Value is invalid: .", because concatenation treats null as empty.
    /// </summary>
    [Serializable]
    public sealed class InvalidValueException : BleWrapperException
    {
        /// <summary>
        /// The message has the form "Value is invalid: &lt;message&gt;." with the trailing period
        /// added here.
        /// </summary>
        public InvalidValueException(string message)
            : base("Value is invalid: " + message + ".")
        {
        }

        private InvalidValueException(SerializationInfo serializationInfo, StreamingContext streamingContext)
        {
        }
    }

    [Serializable]
    public sealed class CharacteristicNotFoundException : BleWrapperException
    {
        /// <summary>
        /// Only a suffix is appended, so "Battery Level" gives "Battery Level couldn't be found." A
        /// null name leaves just " couldn't be found." with its leading space.
        /// </summary>
        public CharacteristicNotFoundException(string characteristic)
            : base(characteristic + " couldn't be found.")
        {
        }

        private CharacteristicNotFoundException(SerializationInfo serializationInfo, StreamingContext streamingContext)
        {
        }
    }

    [Serializable]
    public sealed class AnotherThreadIsReconnectingException : BleWrapperException
    {
        /// <summary>
        /// The text is fixed and does not say which thread or which device is involved.
        /// </summary>
        public AnotherThreadIsReconnectingException()
            : base("Another Thread is reconnecting.")
        {
        }

        private AnotherThreadIsReconnectingException(SerializationInfo serializationInfo, StreamingContext streamingContext)
        {
        }
    }

    [Serializable]
    public sealed class CharacteristicNotSupportingOperationException : BleWrapperException
    {
        /// <summary>
        /// The text mentions notify even when another operation is the one unsupported.
        /// </summary>
        public CharacteristicNotSupportingOperationException()
            : base("Characteristic does not support notify.")
        {
        }

        private CharacteristicNotSupportingOperationException(SerializationInfo serializationInfo, StreamingContext streamingContext)
        {
        }
    }

    [Serializable]
    public sealed class OperationExceededTimeoutException : BleWrapperException
    {
        /// <summary>
        /// The passed name starts the sentence, so "Connect" gives "Connect exceeded timeout." The
        /// length of the timeout is not recorded.
        /// </summary>
        public OperationExceededTimeoutException(string member)
            : base(member + " exceeded timeout.")
        {
        }

        private OperationExceededTimeoutException(SerializationInfo serializationInfo, StreamingContext streamingContext)
        {
        }
    }

    [Serializable]
    public sealed class OperationFailedException : BleWrapperException
    {
        /// <summary>
        /// The description becomes the entire message with nothing added, so its wording is
        /// entirely up to the thrower.
        /// </summary>
        public OperationFailedException(string description)
            : base(description)
        {
        }

        private OperationFailedException(SerializationInfo serializationInfo, StreamingContext streamingContext)
        {
        }
    }

    /// <summary>
    /// Has no custom message, so it carries the default Exception text.
    /// </summary>
    [Serializable]
    public sealed class NoServicesAvailableException : BleWrapperException
    {
        /// <summary>
        /// Uses the default text, so nothing distinguishes discovery not having run from discovery
        /// finding nothing. The other constructor makes that distinction.
        /// </summary>
        public NoServicesAvailableException()
        {
        }

        /// <summary>
        /// A null collection gives "No services available (not discovered).", and an empty one
        /// gives "No services available (0 discovered).". Any non-null collection, even a non-empty
        /// one, reports its Count in the same form.
        /// </summary>
        public NoServicesAvailableException(System.Collections.Generic.IReadOnlyCollection<Plugin.BLE.Abstractions.Contracts.IService> services)
            : base($"No services available ({(services == null ? "not discovered" : services.Count + " discovered")}).")
        {
        }

        private NoServicesAvailableException(SerializationInfo serializationInfo, StreamingContext streamingContext)
        {
        }
    }

    [Serializable]
    public sealed class PeripheralNotConnectedException : BleWrapperException
    {
        /// <summary>
        /// The text names no peripheral, so which one was not connected is known only at the throw
        /// site.
        /// </summary>
        public PeripheralNotConnectedException()
            : base("Peripheral not connected.")
        {
        }

        private PeripheralNotConnectedException(SerializationInfo serializationInfo, StreamingContext streamingContext)
        {
        }
    }

    [Serializable]
    public sealed class CharacteristicIsNotSubscribedException : BleWrapperException
    {
        /// <summary>
        /// The name is wrapped on both sides, so "Status" gives "Not subscribed to Status." and
        /// null gives "Not subscribed to .".
        /// </summary>
        public CharacteristicIsNotSubscribedException(string characteristic)
            : base("Not subscribed to " + characteristic + ".")
        {
        }

        private CharacteristicIsNotSubscribedException(SerializationInfo serializationInfo, StreamingContext streamingContext)
        {
        }
    }

    [Serializable]
    public sealed class ProgrammingNotSupportedException : BleWrapperException
    {
        /// <summary>
        /// The text names the programming service but carries no device or service identifier.
        /// </summary>
        public ProgrammingNotSupportedException()
            : base("Taltalin Programming Service not supported.")
        {
        }

        private ProgrammingNotSupportedException(SerializationInfo serializationInfo, StreamingContext streamingContext)
        {
        }
    }

    [Serializable]
    public sealed class ProgrammingAlreadyActiveException : BleWrapperException
    {
        /// <summary>
        /// Describes the local state of already holding a programming connection.
        /// ProgrammingNotActiveException below is its opposite, with the same fixed wording style.
        /// </summary>
        public ProgrammingAlreadyActiveException()
            : base("There is already an active programming connection.")
        {
        }

        private ProgrammingAlreadyActiveException(SerializationInfo serializationInfo, StreamingContext streamingContext)
        {
        }
    }

    [Serializable]
    public sealed class AlreadyInProgrammingModeWithAnotherClientException : BleWrapperException
    {
        /// <summary>
        /// Unlike ProgrammingAlreadyActiveException, the text says the conflict comes from the
        /// hearing aid's own report of a session with another client or id.
        /// </summary>
        public AlreadyInProgrammingModeWithAnotherClientException()
            : base("Hearing aid says there is already in a programming session with another client/id.")
        {
        }

        private AlreadyInProgrammingModeWithAnotherClientException(SerializationInfo serializationInfo, StreamingContext streamingContext)
        {
        }
    }

    [Serializable]
    public sealed class NotAllowedToStopAnotherProgrammingSessionException : BleWrapperException
    {
        /// <summary>
        /// Fixed text; it does not say whose session was found or which client attempted the stop.
        /// </summary>
        public NotAllowedToStopAnotherProgrammingSessionException()
            : base("You cannot stop the programming session of someone else.")
        {
        }

        private NotAllowedToStopAnotherProgrammingSessionException(SerializationInfo serializationInfo, StreamingContext streamingContext)
        {
        }
    }

    [Serializable]
    public sealed class ProgrammingNotActiveException : BleWrapperException
    {
        /// <summary>
        /// Counterpart of ProgrammingAlreadyActiveException for the case where no programming
        /// connection exists.
        /// </summary>
        public ProgrammingNotActiveException()
            : base("There is no active programming connection.")
        {
        }

        private ProgrammingNotActiveException(SerializationInfo serializationInfo, StreamingContext streamingContext)
        {
        }
    }

    [Serializable]
    public sealed class UnknownDeviceException : BleWrapperException
    {
        /// <summary>
        /// Fixed text with no identifier, so the message alone cannot show which device was not
        /// recognised.
        /// </summary>
        public UnknownDeviceException()
            : base("Unknown Device.")
        {
        }

        private UnknownDeviceException(SerializationInfo serializationInfo, StreamingContext streamingContext)
        {
        }
    }

    /// <summary>
    /// Thrown by GetPairedBleDevice and caught by CheckIfDeviceIsPaired and
    /// ReadDeviceInformationOfPairedDeviceAsync, which turn it into false or a warning.
    /// </summary>
    [Serializable]
    public sealed class DeviceNotPairedException : BleWrapperException
    {
        public DeviceNotPairedException()
            : base("Device not paired.")
        {
        }

        private DeviceNotPairedException(SerializationInfo serializationInfo, StreamingContext streamingContext)
        {
        }
    }

    /// <summary>
    /// The message treats this disconnect as expected on iOS and ASHA, so callers may handle it
    /// separately from real failures.
    /// </summary>
    [Serializable]
    public sealed class PhoneDisconnectedOnEnteringHighPerformanceModeException : BleWrapperException
    {
        public PhoneDisconnectedOnEnteringHighPerformanceModeException()
            : base("Phone disconnected on entering high performance mode (expected for iOS and ASHA).")
        {
        }

        private PhoneDisconnectedOnEnteringHighPerformanceModeException(SerializationInfo serializationInfo, StreamingContext streamingContext)
        {
        }
    }


    [Serializable]
    public sealed class PhoneDisconnectedOnLeavingHighPerformanceModeException : BleWrapperException
    {
        /// <summary>
        /// Counterpart of the entering variant for leaving high performance mode; its message
        /// likewise calls the disconnect expected on iOS and ASHA.
        /// </summary>
        public PhoneDisconnectedOnLeavingHighPerformanceModeException()
            : base("Phone disconnected on leaving high performance mode (expected for iOS and ASHA).")
        {
        }

        private PhoneDisconnectedOnLeavingHighPerformanceModeException(SerializationInfo serializationInfo, StreamingContext streamingContext)
        {
        }
    }

    [Serializable]
    public sealed class PlatformDoesNotSupportOperationException : BleWrapperException
    {
        /// <summary>
        /// The platform is inserted through its ToString result, so a value that prints as iOS
        /// gives "Platform iOS does not support Operation." The operation itself is not named.
        /// </summary>
        public PlatformDoesNotSupportOperationException(Foundation.Core.BusinessLayer.DataStructures.Configuration.Platform platform)
            : base($"Platform {platform} does not support Operation.")
        {
        }

        private PlatformDoesNotSupportOperationException(SerializationInfo serializationInfo, StreamingContext streamingContext)
        {
        }
    }

    [Serializable]
    public sealed class HearingSystemEmptyException : BleWrapperException
    {
        /// <summary>
        /// Fixed text; it carries neither the system nor the number of hearing aids it holds.
        /// </summary>
        public HearingSystemEmptyException()
            : base("Hearing System is empty.")
        {
        }

        private HearingSystemEmptyException(SerializationInfo serializationInfo, StreamingContext streamingContext)
        {
        }
    }

    [Serializable]
    public sealed class InvalidSideException : BleWrapperException
    {
        /// <summary>
        /// The side is inserted through interpolation, and unlike most messages here no period
        /// follows it, so the text ends with the side's printed value.
        /// </summary>
        public InvalidSideException(Foundation.Core.BusinessLayer.DataStructures.Configuration.Side side)
            : base($"Side is invalid: {side}")
        {
        }

        private InvalidSideException(SerializationInfo serializationInfo, StreamingContext streamingContext)
        {
        }
    }

    /// <summary>
    /// For instance, "length 3" gives "The received response is invalid: length 3 ", including the
    /// space after the text.
    /// </summary>
    [Serializable]
    public sealed class InvalidResponseException : BleWrapperException
    {
        /// <summary>
        /// The message keeps the trailing space after the text passed in.
        /// </summary>
        public InvalidResponseException(string message)
            : base("The received response is invalid: " + message + " ")
        {
        }

        private InvalidResponseException(SerializationInfo serializationInfo, StreamingContext streamingContext)
        {
        }
    }

    [Serializable]
    public sealed class HearingAidsHaveSameSideException : BleWrapperException
    {
        /// <summary>
        /// The message states both the conflict and its consequence, that no HearingSystem can be
        /// made from the two hearing aids.
        /// </summary>
        public HearingAidsHaveSameSideException()
            : base("Both Hearing aids have the same sides. You cannot make a HearingSystem.")
        {
        }

        private HearingAidsHaveSameSideException(SerializationInfo serializationInfo, StreamingContext streamingContext)
        {
        }
    }

    [Serializable]
    public sealed class DeviceDoesNotSupportOperationException : BleWrapperException
    {
        /// <summary>
        /// Unlike PlatformDoesNotSupportOperationException, this takes no argument, so the message
        /// names neither the device nor the operation.
        /// </summary>
        public DeviceDoesNotSupportOperationException()
            : base("Device does not support this operation.")
        {
        }

        private DeviceDoesNotSupportOperationException(SerializationInfo serializationInfo, StreamingContext streamingContext)
        {
        }
    }

    [Serializable]
    public sealed class ActiveProgramInfoVersionDoesNotSupportException : BleWrapperException
    {
        /// <summary>
        /// The version prints through Version.ToString, so new Version(2, 1) gives
        /// "ActiveProgramInfo Version 2.1 does not have this information." A null version leaves an
        /// empty slot.
        /// </summary>
        public ActiveProgramInfoVersionDoesNotSupportException(Version version)
            : base($"ActiveProgramInfo Version {version} does not have this information.")
        {
        }

        private ActiveProgramInfoVersionDoesNotSupportException(SerializationInfo serializationInfo, StreamingContext streamingContext)
        {
        }
    }

    [Serializable]
    public sealed class UnknownCharacteristicIdException : BleWrapperException
    {
        /// <summary>
        /// Interpolating a Guid uses its default "D" format: 32 hex digits in hyphen-separated
        /// groups, 36 characters in all. Unlike most messages here, no period is appended.
        /// </summary>
        public UnknownCharacteristicIdException(Guid characteristicId)
            : base($"Unknown Characteristic Id: {characteristicId}")
        {
        }

        private UnknownCharacteristicIdException(SerializationInfo serializationInfo, StreamingContext streamingContext)
        {
        }
    }

    [Serializable]
    public sealed class UnknownActiveProgramInfoVersionException : BleWrapperException
    {
        /// <summary>
        /// Judging by the two messages, this type means the version itself is not recognised.
        /// ActiveProgramInfoVersionDoesNotSupportException means a recognised version lacks the
        /// requested information.
        /// </summary>
        public UnknownActiveProgramInfoVersionException(Version version)
            : base($"Unknown ActiveProgramInfo Version {version}")
        {
        }

        private UnknownActiveProgramInfoVersionException(SerializationInfo serializationInfo, StreamingContext streamingContext)
        {
        }
    }

    [Serializable]
    public sealed class UnknownGattVersionException : BleWrapperException
    {
        /// <summary>
        /// Unlike the ActiveProgramInfo version exceptions, no version value is passed in, so none
        /// appears in the message.
        /// </summary>
        public UnknownGattVersionException()
            : base("Gatt version is not known.")
        {
        }

        private UnknownGattVersionException(SerializationInfo serializationInfo, StreamingContext streamingContext)
        {
        }
    }

    [Serializable]
    public sealed class UnableToSubscribeException : BleWrapperException
    {
        /// <summary>
        /// The text names the bonding manager and bonding service as the failed subscription. That
        /// separates it from CharacteristicIsNotSubscribedException, which names a characteristic.
        /// </summary>
        public UnableToSubscribeException()
            : base("Bonding manager was unable to subscribe to bonding service.")
        {
        }

        private UnableToSubscribeException(SerializationInfo serializationInfo, StreamingContext streamingContext)
        {
        }
    }

    [Serializable]
    public sealed class DidNotReadFitBitDataInTimeException : BleWrapperException
    {
        /// <summary>
        /// Fixed text; neither the time limit nor the elapsed time is recorded.
        /// </summary>
        public DidNotReadFitBitDataInTimeException()
            : base("Fit bit data was not read in time.")
        {
        }

        private DidNotReadFitBitDataInTimeException(SerializationInfo serializationInfo, StreamingContext streamingContext)
        {
        }
    }

    /// <summary>
    /// A byte is formatted in decimal, so a value of 7 on a platform that prints as iOS gives
    /// "Streaming Source value 7 is unknown for platform iOS."
    /// </summary>
    [Serializable]
    public sealed class UnknownStreamingSourceException : BleWrapperException
    {
        /// <summary>
        /// The raw byte is kept in the message to show which value was not recognised on that
        /// platform.
        /// </summary>
        public UnknownStreamingSourceException(byte value, Foundation.Core.BusinessLayer.DataStructures.Configuration.Platform platform)
            : base($"Streaming Source value {value} is unknown for platform {platform}.")
        {
        }

        private UnknownStreamingSourceException(SerializationInfo serializationInfo, StreamingContext streamingContext)
        {
        }
    }
}

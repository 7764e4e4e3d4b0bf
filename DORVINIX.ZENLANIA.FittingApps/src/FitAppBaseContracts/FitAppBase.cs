/*
 * Defines the contract for two-way messaging over a hub. ICloudProHubSend lists the calls a client
 * makes and ICloudProHubReceive lists the calls it receives. The two constant classes hold
 * matching method names as strings, for code that names a method by string. Most calls carry a DTO
 * derived from CloudBaseDto, which gives every instance a fresh MessageId and carries a session
 * id, a version and an error code. Requests and their answers travel as separate calls, such as
 * IICSendFrame and IICSendFrameAnswer. Enums, QR code configuration interfaces and a program slot
 * DTO complete the contract.
 */
using DORVINIX.ZENLANIA.FittingApps.FitAppBaseContracts;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace DORVINIX.ZENLANIA.FittingApps.FitAppBaseContracts
{
    /// <summary>
    /// Every method except RegisterClient takes a sender next to the identifier. Most methods here
    /// have a receive method whose name adds Received and takes the same DTO type, for example
    /// IICSendFrame and IICSendFrameReceived.
    /// </summary>
    public interface ICloudProHubSend
    {
        /// <summary>
        /// The only send method without a sender parameter.
        /// </summary>
        Task RegisterClient(string identifier);

        Task RegisterClientWithNotification(string identifier, string sender);

        Task AckMessage(string identifier, string sender, AckMessageDto ackMessage);

        /// <summary>
        /// Its name-matched receive method is PingAnswerReceived rather than PingReceived, and both
        /// take PingMessageDto.
        /// </summary>
        Task Ping(string identifier, string sender, PingMessageDto pingMessageDto);

        /// <summary>
        /// Carries raw bytes rather than a CloudBaseDto, so the call has no MessageId, Version or
        /// ErrorCode of its own.
        /// </summary>
        Task PayLoadPing(string identifier, string sender, byte[] payload);

        Task GetRssiOfConnectedBleDevices(string identifier, string sender, RssiStrengthRequestDto rssiStrengthRequest);

        Task SendRssiRequestAnswer(string identifier, string sender, RssiStrengthRequestAnswerDto rssiStrengthRequestAnswer);

        Task IICSendFrame(string identifier, string sender, IICSendFrameRequestDto iicSendFrameRequest);

        Task IICSendFrameAnswer(string identifier, string sender, IICSendFrameRequestAnswerDto iicSendFrameRequestAnswer);

        Task ConfirmationRequest(string identifier, string sender, ConfirmationRequestDto confirmationRequest);

        Task ConfirmationRequestAnswer(string identifier, string sender, ConfirmationRequestAnswerDto confirmationRequestAnswer);

        Task SendSignal(string identifier, string sender, CloudProSignalDto signal);

        Task ConnectToHearingAids(string identifier, string sender, ConnectToHearingAidsRequestDto connectToHearingAidsRequest);

        /// <summary>
        /// The answer type is written with its qualified name from FitAppBaseShared.CloudPro,
        /// unlike the other DTOs, which come from this namespace.
        /// </summary>
        Task ConnectToHearingAidsAnswer(string identifier, string sender, FitAppBaseShared.CloudPro.ConnectToHearingAidsRequestAnswerDto connectToHearingAidsRequestAnswer);
    }

    /// <summary>
    /// Receive methods carry the sender but not the identifier, except AckRegister, which takes
    /// only text, and SendMonitorData.
    /// </summary>
    public interface ICloudProHubReceive
    {
        Task AckRegister(string text);

        Task RegisterClientWithNotificationReceived(string sender);

        Task AckMessageReceived(string sender, AckMessageDto ackMessageAnswer);

        Task PingAnswerReceived(string sender, PingMessageDto pingAnswerDto);

        Task PayLoadPingAnswerReceived(string sender, byte[] payload);

        Task GetRssiRequestReceived(string sender, RssiStrengthRequestDto rssiStrengthRequest);

        Task SendRssiRequestAnswerReceived(string sender, RssiStrengthRequestAnswerDto rssiStrengthRequestAnswer);

        Task IICSendFrameReceived(string sender, IICSendFrameRequestDto iicSendFrameRequest);

        Task IICSendFrameAnswerReceived(string sender, IICSendFrameRequestAnswerDto iicSendFrameRequestAnswer);

        Task ConfirmationRequestReceived(string sender, ConfirmationRequestDto confirmationRequest);

        Task ConfirmationRequestAnswerReceived(string sender, ConfirmationRequestAnswerDto confirmationRequestAnswer);

        /// <summary>
        /// Takes the sender first and the identifier second, the opposite of the order used by the
        /// send methods.
        /// </summary>
        Task SendMonitorData(string sender, string identifier, string content, DateTime dateTime);

        Task SignalReceived(string sender, CloudProSignalDto signal);

        Task ConnectToHearingAidsReceived(string sender, ConnectToHearingAidsRequestDto connectToHearingAidsRequest);

        Task ConnectToHearingAidsAnswerReceived(string sender, FitAppBaseShared.CloudPro.ConnectToHearingAidsRequestAnswerDto connectToHearingAidsRequestAnswer);
    }

    /// <summary>
    /// Each constant equals the name of the ICloudProHubSend method it is named after. If an
    /// interface method is renamed without its constant, a call made by string no longer matches
    /// it.
    /// </summary>
    public class CloudProHubSendMethods
    {
        public const string RegisterClient = "RegisterClient";

        public const string RegisterClientWithNotification = "RegisterClientWithNotification";

        public const string AckMessage = "AckMessage";

        public const string Ping = "Ping";

        public const string PayLoadPing = "PayLoadPing";

        public const string GetRssiOfConnectedBleDevices = "GetRssiOfConnectedBleDevices";

        public const string SendRssiRequestAnswer = "SendRssiRequestAnswer";

        public const string IICSendFrame = "IICSendFrame";

        public const string IICSendFrameAnswer = "IICSendFrameAnswer";

        public const string ConfirmationRequest = "ConfirmationRequest";

        public const string ConfirmationRequestAnswer = "ConfirmationRequestAnswer";

        public const string SendSignal = "SendSignal";

        public const string ConnectToHearingAids = "ConnectToHearingAids";

        public const string ConnectToHearingAidsAnswer = "ConnectToHearingAidsAnswer";
    }

    /// <summary>
    /// Each constant spells out the ICloudProHubReceive method of the same name, so a rename must
    /// change both together.
    /// </summary>
    public class CloudProHubReceiveMethods
    {
        public const string RegisterClientWithNotificationReceived = "RegisterClientWithNotificationReceived";

        public const string AckRegister = "AckRegister";

        public const string AckMessageReceived = "AckMessageReceived";

        public const string PingAnswerReceived = "PingAnswerReceived";

        public const string PayLoadPingAnswerReceived = "PayLoadPingAnswerReceived";

        public const string GetRssiRequestReceived = "GetRssiRequestReceived";

        public const string SendRssiRequestAnswerReceived = "SendRssiRequestAnswerReceived";

        public const string IICSendFrameReceived = "IICSendFrameReceived";

        public const string IICSendFrameAnswerReceived = "IICSendFrameAnswerReceived";

        public const string ConfirmationRequestReceived = "ConfirmationRequestReceived";

        public const string ConfirmationRequestAnswerReceived = "ConfirmationRequestAnswerReceived";

        public const string SignalReceived = "SignalReceived";

        public const string ConnectToHearingAidsReceived = "ConnectToHearingAidsReceived";

        public const string ConnectToHearingAidsAnswerReceived = "ConnectToHearingAidsAnswerReceived";
    }

    public enum ConfirmationResult
    {
        /// <summary>
        /// Values are implicit, so Yes is 0, No is 1 and TimeoutExceeded is 2. Inserting a member
        /// before these shifts their numbers, and the aliases below move with them.
        /// </summary>
        Yes,
        No,
        TimeoutExceeded,

        /// <summary>
        /// The names the app's consent prompt answers with; they share the numbers of Yes and
        /// TimeoutExceeded, so the other party sees the same values.
        /// </summary>
        CONFIRMED = Yes,
        CONFIRMATION_TIMEOUT = TimeoutExceeded
    }

    public enum Side
    {
        /// <summary>
        /// Left is 0, so a Side that is never set, as in a fresh IICSendFrameRequestDto, reads as
        /// Left.
        /// </summary>
        Left,
        Right
    }

    public abstract class CloudBaseDto
    {
        /// <summary>
        /// Each DTO here returns a constant 1 from its own class. Because the value is computed
        /// rather than stored, no setter can change it.
        /// </summary>
        public abstract int Version { get; }

        protected CloudBaseDto()
        {
            // Runs for every derived DTO, so each new instance gets its own MessageId. SessionId
            // stays Guid.Empty until it is set, ErrorCode stays None (0) and ErrorText stays null.
            this.MessageId = System.Guid.NewGuid();
        }

        public System.Guid SessionId
        {
            get;
            set;
        }

        public System.Guid MessageId
        {
            get;
            set;
        }

        public CloudProErrorCode ErrorCode
        {
            get;
            set;
        }

        public string ErrorText
        {
            get;
            set;
        }
    }

    public enum CloudProSignal
    {
        /// <summary>
        /// Numbering starts at 1, so a default CloudProSignal value of 0 matches none of the named
        /// members.
        /// </summary>
        ReestablisheBleConnection = 1,
        EndFittingSession = 2,

        /// <summary>
        /// Sent by the app to the fitter: the remote fitting request was not taken up.
        /// </summary>
        IGNORE_ALERT = 3,

        /// <summary>
        /// Sent by the app to the fitter: the direct remote fitting request was accepted with a
        /// limited connection.
        /// </summary>
        LimitedConnection = 4,
    }

    public class AckMessageDto : CloudBaseDto
    {
        public override int Version => 1;
    }

    public class ConfirmationRequestAnswerDto : CloudBaseDto
    {
        public ConfirmationResult Result
        {
            get;
            set;
        }

        public override int Version => 1;
    }

    public class ConfirmationRequestDto : CloudBaseDto
    {
        public string ZentanixName
        {
            get;
            set;
        }

        /// <summary>
        /// No unit is fixed here, and the setter accepts zero and negative values.
        /// </summary>
        public int Timeout
        {
            get;
            set;
        }

        public override int Version => 1;
    }

    public class IICSendFrameRequestAnswerDto : CloudBaseDto
    {
        public byte[] AnswerData
        {
            get;
            set;
        }

        public override int Version => 1;
    }

    public class IICSendFrameRequestDto : CloudBaseDto
    {
        /// <summary>
        /// Null until it is assigned, because this class has no constructor of its own.
        /// </summary>
        public byte[] RequestData
        {
            get;
            set;
        }

        /// <summary>
        /// No check ties this value to RequestData or to any answer length, and zero or negative
        /// values pass unchanged.
        /// </summary>
        public int ExpectedAnswerLength
        {
            get;
            set;
        }

        public int BleTransceiveTimeoutMs
        {
            get;
            set;
        }

        /// <summary>
        /// Defaults to Left when it is not set, because Left is the first Side member.
        /// </summary>
        public Side Side
        {
            get;
            set;
        }

        public override int Version => 1;
    }

    public class PingMessageDto : CloudBaseDto
    {
        public override int Version => 1;
    }

    public enum PrepareProgrammingStatus
    {
        Ok,
        Error
    }

    /// <summary>
    /// Does not derive from CloudBaseDto, so it has no MessageId, SessionId or ErrorCode. Its
    /// Version is an ordinary read-only property, not an override.
    /// </summary>
    public class PrepareProgrammingDto
    {
        public int Version => 1;
        public string ChannelToken { get; set; }
        public string MessageRelayEndpoint { get; set; }
        public string MessageRelayHubName { get; set; }
        /// <summary>
        /// Ok is the first member and therefore 0, so a fresh instance reports Ok until Status is
        /// set to Error.
        /// </summary>
        public PrepareProgrammingStatus Status { get; set; }
    }

    public class RssiStrengthRequestAnswerDto : CloudBaseDto
    {
        /// <summary>
        /// Both values start at 0, so an answer whose fields were never filled reads as 0 for each
        /// side.
        /// </summary>
        public int RssiLeft
        {
            get;
            set;
        }

        public int RssiRight
        {
            get;
            set;
        }

        public override int Version => 1;
    }

    public class RssiStrengthRequestDto : CloudBaseDto
    {
        public override int Version => 1;
    }

    public enum CloudProErrorCode
    {
        /// <summary>
        /// None is 0, so a DTO whose ErrorCode was never set reports no error. The other codes
        /// number on implicitly, from UnknownError at 1 to DtoVersionNotSupported at 11, and an
        /// inserted member shifts every number after it.
        /// </summary>
        None,

        /// <summary>
        /// An unknown error has occurred.
        /// </summary>
        UnknownError,

        /// <summary>
        /// The transceiver could not communicate with a connected hearing aid, because the hearing aid is not connected.
        /// </summary>
        HearingAidNotConnected,

        /// <summary>
        /// A tranceive processs failed, because a hearing aid connection process failed.
        /// </summary>
        HearingAidConnectionError,

        /// <summary>
        /// The specified hearing aid is not paired with the smartphone.
        /// </summary>
        HearingAidNotPaired,

        /// <summary>
        /// A Bluetooth communication process failed.
        /// </summary>
        BleCommunicationError,

        /// <summary>
        /// A Bluetooth communication process failed due to a missing Bluetooth adapter.
        /// </summary>
        BleAdapterNotAvailable,

        /// <summary>
        /// A re-establish Bluetooth communication connection failed during a communication process.
        /// </summary>
        SignalReestablishBleFailed,

        /// <summary>
        /// An unsupported hearing aids is detected
        /// </summary>
        UnsupportedTaltalinHearingAidsPaired,

        /// <summary>
        /// More than two supported devices detected
        /// </summary>
        MoreThanTwoSupportedTaltalinHearingAidsPaired,

        /// <summary>
        /// Smartphone operating system version is outdated
        /// </summary>
        UnsupportedSmartphoneOperationSystemVersion,

        /// <summary>
        /// The Dto version is not supported
        /// </summary>
        DtoVersionNotSupported,
    }

    /// <summary>
    /// Converts a list of AppSmartRelayConfigDto into one string and back. How empty lists or
    /// malformed strings are handled is left to the implementation.
    /// </summary>
    public interface IQrCodeConfigManager
    {
        string TransformConfigDataToQrString(IList<AppSmartRelayConfigDto> configDtoList);

        IList<AppSmartRelayConfigDto> TransformStringToAppConfig(string qrCompatibleString);
    }

    /// <summary>
    /// A fresh instance has every flag false and both int fields at 0.
    /// </summary>
    public class ProgramSlotConfigDto
    {
        public bool ProgramSelectableByUser { get; set; }

        public bool CrosActive { get; set; }

        public bool ExternalAudio { get; set; }

        public bool VolumeControlAvailable { get; set; }

        public bool SoundControlAvailable { get; set; }

        public bool AudioshoeOperation { get; set; }

        public bool TelecoilOperation { get; set; }

        public bool RcuOperation { get; set; }

        public bool TinitusMasker { get; set; }

        public int CodingHpNames { get; set; }

        public bool BluetoothPhone { get; set; }

        public int ScShapeParameter { get; set; }

        public bool CrosVcAvailable { get; set; }

        public bool EqualizerEnabled { get; set; }
    }
}

namespace DORVINIX.ZENLANIA.FittingApps.FitAppBase
{
    /// <summary>
    /// Both build methods return nothing, so a caller reads any result through QrCodeConfiguration
    /// after a build call. Unlike IQrCodeConfigManager, which parses a single string, this
    /// interface takes a list of strings for the QR input.
    /// </summary>
    public interface IQrCodeConfigurationBuilder
    {
        void BuildQrStringFromConfigData(IList<FitAppBaseContracts.AppSmartRelayConfigDto> configDtoList);

        void BuildConfigDataFromQrString(List<string> qrCompatibleString);

        QrCodeConfiguration QrCodeConfiguration { get; }
    }
}

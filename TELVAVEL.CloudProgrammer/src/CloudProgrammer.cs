/*
 * Sets up and ends a remote fitting session. The constructor builds an MvvmCross container and
 * registers the logger, the BLE hearing aid access, the hub wrapper factory and the cloud
 * connection service in it. Later calls are mostly forwarded to the resolved
 * ICloudConnectionService singleton. Callers must hand over push notification content first,
 * either directly or through the request overload. Only then can SetupCloudConnectionAsync
 * validate its inputs, initialize BLE access with the programmer id, and register and connect to
 * the hub.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using BleHearingAidAccess.Contracts;
using CloudProgrammer.Contracts;
using Component.AudioVideoCall.Services.ApplicationContext;
using Logger.Contracts;
using MvvmCross.Platform;
using MvvmCross.Platform.IoC;
using DORVINIX.ZENLANIA.FittingApps.FitAppBaseContracts;

namespace TELVAVEL.CloudProgrammer
{
    /// <summary>
    /// The error code is fixed at construction, while Side can be set after the exception is
    /// created. ToString reports only the side and the message, not the code or any inner
    /// exception.
    /// </summary>
    internal class CloudProException : Exception
    {
        public CloudProErrorCode ErrorCode { get; }

        public Side Side { get; set; }

        public CloudProException(CloudProErrorCode errorCode,
            string message = null, Exception innerEx = null)
            : base(message, innerEx)
        {
            ErrorCode = errorCode;
        }

        public override string ToString()
        {
            return $"Error while executing command for side '{Side}'. Message: {Message}";
        }
    }

    public class CloudProgrammerService : ICloudProgrammerService
    {
        private readonly IBleHearingAidAccess _bleHearingAidAccess;
        private readonly ILogger _logger;
        private CloudProgrammerOptions _options;
        private PushNotificationContent _pushContent;
        /// <summary>
        /// Each add or remove resolves the cloud connection singleton, so handlers attach to that
        /// service's event. This needs the container the constructor sets up.
        /// </summary>
        public event EventHandler<bool> EndRemoteFitting
        {
            add => Mvx.Resolve<ICloudConnectionService>().EndRemoteFitting += value;
            remove => Mvx.Resolve<ICloudConnectionService>().EndRemoteFitting -= value;
        }

        public void SetOptions(CloudProgrammerOptions options)
        {
            _options = options;
        }

        public CloudProgrammerService(IBleHearingAidAccess bleHearingAidAccess, ILogger logger)
        {
            _bleHearingAidAccess = bleHearingAidAccess;
            _logger = logger;
            _options = new CloudProgrammerOptions();
            // Init runs inside the constructor, so a subclass override of RegisterDependencies
            // executes before that subclass's own constructor body.
            Init();
        }


        public void Init()
        {
            CreateIocProvider();
            RegisterDependencies();
        }

        public virtual void RegisterDependencies()
        {
            Mvx.RegisterSingleton<ILogger>(_logger);
            Mvx.RegisterSingleton<IBleHearingAidAccess>(_bleHearingAidAccess);
            // These registrations are lazy singletons, each built on first resolve. IocConstruct
            // fills constructor parameters from the container, so each one can receive the logger
            // and BLE access registered above.
            Mvx.RegisterSingleton<IHubConnectionWrapperFactory>(Mvx.IocConstruct<HubConnectionWrapperFactory>);
            Mvx.RegisterSingleton<ICloudConnectionService>(Mvx.IocConstruct<CloudConnectionService>);
        }

        public async Task<bool> SetupCloudConnectionAsync(Func<string, int, Task<ConfirmationResult>> onCxxConfirmationRequest)
        {
            _logger.LogLocalAndAnalytics(nameof(CloudProgrammerService), "START", null, nameof(SetupCloudConnectionAsync));
            _logger.Log(new LogMessage("SetupCloudConnectionAsync called", LogMessageType.Information));

            // Returns false before BLE access or the hub are touched when push content was never
            // set or the callback is null.
            if (!SanityCheckCloudConnection(onCxxConfirmationRequest))
            {
                return false;
            }

            _bleHearingAidAccess.Initialize(_options.ProgrammerId);

            var result = await Mvx.Resolve<ICloudConnectionService>().RegisterAndConnectToHub(_options, onCxxConfirmationRequest);
            _logger.LogLocalAndAnalytics(nameof(CloudProgrammerService), "END", new Dictionary<string, string>{{"Result", $"{result}"} }, nameof(SetupCloudConnectionAsync));

            return result;
        }

        /// <summary>
        /// Ids that are missing or not Guids are sent as empty Guids.
        /// </summary>
        public Task<bool> SetupCloudConnectionAsync(RemoteFittingRequest request, Func<string, int, Task<ConfirmationResult>> onCxxConfirmationRequest)
        {
            Guid.TryParse(request.TorronixId, out var torronixId);
            Guid.TryParse(request.PatientId, out var patientId);
            // The content is stored before delegating, so the inner overload's sanity check always
            // finds push content present.
            SetPushNotificationContent(new PushNotificationContent
            {
                SignalrEndpoint = request.RelayUrl,
                SignalrHubName = request.HubName,
                ChannelToken = request.ChannelToken,
                ZentanixTorronixId = torronixId,
                PatientAppId = patientId
            });

            return SetupCloudConnectionAsync(onCxxConfirmationRequest);
        }

        public Task SendRemoteFittingRequestAcknowledgement(CloudProSignal signal)
        {
            // SendSignal is not awaited. The returned task is already complete once SendSignal
            // returns.
            Mvx.Resolve<ICloudConnectionService>().SendSignal(signal);
            return Task.CompletedTask;
        }

        public void SetPushNotificationContent(PushNotificationContent content)
        {
            _pushContent = content;
            // A null content throws here on RequestId, after _pushContent has already been
            // overwritten with null.
            _logger.SetRequestId(content.RequestId);
            var cloudService = Mvx.Resolve<ICloudConnectionService>();
            cloudService.SetPushNotificationContent(_pushContent);
        }


        private bool SanityCheckCloudConnection(Func<string, int, Task<ConfirmationResult>> onCxxConfirmationRequest)
        {
            // Missing push content is reported before a missing callback, so only that error is
            // logged when both are absent.
            if (_pushContent == null)
            {
                _logger.Log(new LogMessage(
                    "No push content received yet. Please call 'PushReceived(content)' before start using the CloudConnectionService",
                    LogMessageType.Error));
                return false;
            }

            if (onCxxConfirmationRequest == null)
            {
                _logger.Log(new LogMessage(
                    "You must define an function for Cxx Confirmation to use the Cloudprogrammer", LogMessageType.Error));
                return false;
            }

            return true;
        }

        public Task StopProgrammerService()
        {
            _logger.LogLocalAndAnalytics(nameof(CloudProgrammerService), "START", null, nameof(StopProgrammerService));
            // The container registrations stay in place, so a later setup reuses the same cloud
            // connection service.
            Mvx.Resolve<ICloudConnectionService>().Cleanup();
            _logger.LogLocalAndAnalytics(nameof(CloudProgrammerService), "END", null, nameof(StopProgrammerService));
            return Task.CompletedTask;
        }

        private static void CreateIocProvider()
        {
            var setup = new MvxIocOptions();
            // The provider is itself registered as a singleton so that Mvx can resolve it later.
            var ioCProvider = MvxSimpleIoCContainer.Initialize(setup);
            Mvx.RegisterSingleton(ioCProvider);
        }

    }
}

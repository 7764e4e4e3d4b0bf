/*
 * Runs the remote fitting flow end to end against a local hub host. CloudProgrammerService, wired
 * by hand, joins the hub over SignalR and asks for the user's confirmation through a callback. It
 * then opens the simulated aid through BleHearingAidAccess and relays frames between hub and aid.
 * Each test starts a hub on a free port, builds a new aid and service, calls Setup, and waits on
 * the hub session's completion sources for the answer it checks. Each test also waits for the log
 * to report that the confirmation handler ended before stopping the service, and asserts only
 * after the stop.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using CloudProgrammer.Contracts;
using BleHearingAidAccess;
using BluetoothLE.Core.BusinessLayer.Communication;
using CloudProgrammerHub;
using Component.AudioVideoCall.Services.ApplicationContext;
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.DBManager;
using Foundation.Core.BusinessLayer.MetaInformation;
using Plugin.BLE;
using Plugin.BLE.Abstractions;
using SQLite;
using DORVINIX.ZENLANIA.FittingApps.FitAppBaseContracts;
using Xunit;
using OperatingSystem = Foundation.Core.BusinessLayer.Configuration.OperatingSystem;

namespace CloudProgrammer.Tests
{
    public class RemoteFittingTests
    {
        /// <summary>
        /// Hands out one default options object, shared by DelayedCallback and the service.
        /// </summary>
        private class OptionsProvider : ICloudProgrammerOptionsProvider
        {
            public CloudProgrammerOptions Options { get; } = new CloudProgrammerOptions();
        }

        /// <summary>
        /// Caps every wait on the hub or the log, so a missing message fails the test instead of
        /// blocking it.
        /// </summary>
        private static readonly TimeSpan Timeout = TimeSpan.FromSeconds(15);

        /// <summary>
        /// The log the service writes; the hub's answer arrives before the service's confirmation handler
        /// has ended, so the tests stop the service only once the handler logged its end.
        /// </summary>
        private class RecordingWriter : Logger.Contracts.ILogMessageWriter
        {
            /// <summary>
            /// RunContinuationsAsynchronously keeps the awaiting test from continuing inline inside
            /// Write on the logger's thread.
            /// </summary>
            public TaskCompletionSource<bool> ConfirmationHandled { get; } = new TaskCompletionSource<bool>(TaskCreationOptions.RunContinuationsAsynchronously);

            public TaskCompletionSource<bool> SignalHandled { get; } = new TaskCompletionSource<bool>(TaskCreationOptions.RunContinuationsAsynchronously);

            /// <summary>
            /// Called for each log line; matching is by substring, so text around the marker does
            /// not matter.
            /// </summary>
            public void Write(string message)
            {
                if (message.Contains("OnConfirmationRequestReceived END"))
                {
                    // TrySetResult, unlike SetResult, ignores a second matching line instead of
                    // throwing.
                    ConfirmationHandled.TrySetResult(true);
                }

                if (message.Contains("OnSignalReceived END"))
                {
                    SignalHandled.TrySetResult(true);
                }
            }
        }

        /// <summary>
        /// Wired as the app's bootstrapper registers the cloud programmer classes; the hearing aid access
        /// reaches the simulated left aid, stored as paired monaural left.
        /// </summary>
        private static (CloudProgrammerService, CloudConnectionService) CreateService(SimulatedProgrammingAid aid, RecordingWriter log)
        {
            var logger = new Logger.Logger(new Logger.LogMessagePopulator(), log);
            var optionsProvider = new OptionsProvider();
            var delayedCallback = new DelayedCallback(optionsProvider, logger);
            var signalRClient = new SignalRClient.SignalRClient(logger, new SignalRClient.HubConnectionWrapperFactory(), delayedCallback);
            // The in-memory database keeps the configuration to this test. The left address is the
            // simulated device's id and the paired side is left, which is how the access finds
            // this aid.
            var configuration = new FoundationConfigurationManager(new SQLiteConnection(":memory:"))
            {
                RfAddressLeft = aid.Device.Id.ToString(),
                PairedHiSide = EnumEarSide.SideLeft
            };
            var environment = new EnvironmentInfoProvider { EnvironmentInformation = new EnvironmentInfo { OperationSystem = OperatingSystem.Android, Version = new Version(13, 0) } };
            // AppData.ApplicationPlatform is static, so this value stays set for any later test in
            // the same run.
            AppData.ApplicationPlatform = EnumPlatform.ANDROID; // as Foundation.Droid.ApplicationLayer's FoundationBootstrapper sets it
            // The programming service factory and the bonding adapter both work on the simulated
            // device; PhoneBondingAdapter casts each IDevice to the Android Device type.
            var access = new BleHearingAidAccess.BleHearingAidAccess(CrossBluetoothLE.Current, new TaltalinProgrammingServiceFactory(CrossBluetoothLE.Current, logger),
                logger, environment, configuration, new PairedHis(), new BleAdapter(), new PhoneBondingAdapter());
            // The connection service shares the logger, access and delayed callback with the
            // CloudProgrammerService built next.
            var connectionService = new CloudConnectionService(logger, access, delayedCallback, signalRClient, new SemaphoreSlimWrapper());
            // The connection service is returned as well, so a test can check its confirmed
            // session.
            return (new CloudProgrammerService(connectionService, access, logger, optionsProvider), connectionService);
        }

        private static async Task<bool> Setup(CloudProgrammerService service, CloudProgrammerHubHost hub, ConfirmationResult userAnswer)
        {
            // As the app's RemoteFittingService starts a session: from the relay request.
            var request = new RemoteFittingRequest
            {
                TorronixId = Guid.NewGuid().ToString(),
                PatientId = Guid.NewGuid().ToString(),
                ChannelToken = "channel-token",
                RelayUrl = hub.Address,
                HubName = "cloudprohub"
            };
            // The confirmation callback ignores its name and timeout and answers at once; Setup is
            // expected to return true for a declined request too.
            return await service.SetupCloudConnectionAsync(request, (name, timeout) => Task.FromResult(userAnswer));
        }

        [Fact]
        public async Task AcceptedRequest_RelaysHubFrameToHearingAidAndAnswerBack()
        {
            // Port 0 lets the host pick a free port, which reaches the service through
            // hub.Address. The frame is given as hex bytes, and the answer length matches its
            // three bytes.
            await using var hub = await CloudProgrammerHubHost.StartAsync(new CloudProgrammerHubSettings { Port = 0, Frame = "10-20-30", AnswerLength = 3, StepDelayMs = 100 });
            var aid = new SimulatedProgrammingAid();
            var log = new RecordingWriter();
            var (service, _) = CreateService(aid, log);

            Assert.True(await Setup(service, hub, ConfirmationResult.Yes));
            // Awaited before the log, so the frame round trip is known to be complete.
            var answer = await hub.Session.FrameAnswer.Task.WaitAsync(Timeout);
            await log.ConfirmationHandled.Task.WaitAsync(Timeout);
            await service.StopProgrammerService();

            // The frame reaches the aid's data characteristic exactly once and unchanged.
            Assert.Equal(new byte[] { 0x10, 0x20, 0x30 }, aid.DataTransmit.WrittenValues.Single());
            // The simulated aid inverts each byte: ~0x10 = 0xEF, ~0x20 = 0xDF, ~0x30 = 0xCF.
            Assert.Equal(new byte[] { 0xEF, 0xDF, 0xCF }, answer.AnswerData);
            Assert.Equal(CloudProErrorCode.None, answer.ErrorCode);
        }

        [Fact]
        public async Task DeclinedRequest_SetsUpNoSession()
        {
            await using var hub = await CloudProgrammerHubHost.StartAsync(new CloudProgrammerHubSettings { Port = 0, StepDelayMs = 100 });
            var aid = new SimulatedProgrammingAid();
            var log = new RecordingWriter();
            var (service, connectionService) = CreateService(aid, log);

            Assert.True(await Setup(service, hub, ConfirmationResult.No));
            // With no frame configured, the confirmation answer is what this test waits on.
            var confirmation = await hub.Session.ConfirmationAnswer.Task.WaitAsync(Timeout);
            await log.ConfirmationHandled.Task.WaitAsync(Timeout);
            await service.StopProgrammerService();

            Assert.Equal(ConfirmationResult.No, confirmation.Result);
            // A declined request is expected to leave no confirmed session and the aid
            // disconnected.
            Assert.Null(connectionService.CurrentConfirmedSession);
            Assert.Equal(DeviceState.Disconnected, aid.Device.State);
        }

        [Fact]
        public async Task AidStillInProgrammingMode_RelaysHubFrameToHearingAidAndAnswerBack()
        {
            await using var hub = await CloudProgrammerHubHost.StartAsync(new CloudProgrammerHubSettings { Port = 0, Frame = "10-20-30", AnswerLength = 3, StepDelayMs = 100 });
            // This aid answers a control command whose first byte is 0x00 with 0x01 instead of
            // echoing it; the relay is still expected to succeed.
            var aid = new SimulatedProgrammingAid(inProgrammingMode: true);
            var log = new RecordingWriter();
            var (service, _) = CreateService(aid, log);

            Assert.True(await Setup(service, hub, ConfirmationResult.Yes));
            var answer = await hub.Session.FrameAnswer.Task.WaitAsync(Timeout);
            await log.ConfirmationHandled.Task.WaitAsync(Timeout);
            await service.StopProgrammerService();

            Assert.Equal(CloudProErrorCode.None, answer.ErrorCode);
            Assert.Equal(new byte[] { 0xEF, 0xDF, 0xCF }, answer.AnswerData);
        }

        [Fact]
        public async Task AidAnsweringAnMtuOfThree_ReportsAConnectionErrorInsteadOfHangingOnTheFrame()
        {
            await using var hub = await CloudProgrammerHubHost.StartAsync(new CloudProgrammerHubSettings { Port = 0, Frame = "10-20-30", AnswerLength = 3, StepDelayMs = 100 });
            var aid = new SimulatedProgrammingAid(mtu: 3); // 3 - 3 header bytes leaves no room for data
            var log = new RecordingWriter();
            var (service, _) = CreateService(aid, log);

            Assert.True(await Setup(service, hub, ConfirmationResult.Yes));
            // The connect answer is awaited here, because no frame answer is expected in this
            // case.
            var connect = await hub.Session.ConnectAnswer.Task.WaitAsync(Timeout);
            Assert.Equal(CloudProErrorCode.HearingAidConnectionError, connect.ErrorCode);
            await log.ConfirmationHandled.Task.WaitAsync(Timeout);
            await service.StopProgrammerService();

            // No frame reaches the aid's data characteristic at all.
            Assert.Empty(aid.DataTransmit.WrittenValues);
        }

        [Fact]
        public async Task SignalTheAppDoesNotHandle_IsAckedWithAnError()
        {
            await using var hub = await CloudProgrammerHubHost.StartAsync(new CloudProgrammerHubSettings { Port = 0, StepDelayMs = 100 });
            var aid = new SimulatedProgrammingAid();
            var log = new RecordingWriter();
            var (service, _) = CreateService(aid, log);

            Assert.True(await Setup(service, hub, ConfirmationResult.Yes));
            // The frame exchange completes before the signal is sent, so the signal arrives in an
            // established session.
            await hub.Session.FrameAnswer.Task.WaitAsync(Timeout);
            await log.ConfirmationHandled.Task.WaitAsync(Timeout);
            hub.Session.SendSignal(CloudProSignal.LimitedConnection); // a signal the app sends, not one it handles
            var ack = await hub.Session.SignalAck.Task.WaitAsync(Timeout);
            // Waits for the signal handler to log its end before stopping, as with the
            // confirmation handler.
            await log.SignalHandled.Task.WaitAsync(Timeout);
            await service.StopProgrammerService();

            // A signal the app does not handle is expected to be acknowledged with UnknownError.
            Assert.Equal(CloudProErrorCode.UnknownError, ack.ErrorCode);
        }
    }
}

using System;
using System.Linq;
using System.Threading.Tasks;
using CloudProgrammer.Contracts;
using CloudProgrammerHub;
using DORVINIX.ZENLANIA.FittingApps.FitAppBaseContracts;
using Xunit;

namespace CloudProgrammer.Tests
{
    public class RemoteFittingTests
    {
        private class OptionsProvider : ICloudProgrammerOptionsProvider
        {
            public CloudProgrammerOptions Options { get; } = new CloudProgrammerOptions();
        }

        private static readonly TimeSpan Timeout = TimeSpan.FromSeconds(15);

        /// <summary>
        /// Wired as the app's bootstrapper registers the cloud programmer classes.
        /// </summary>
        private static (CloudProgrammerService, CloudConnectionService) CreateService(FakeHearingAidAccess access)
        {
            var logger = new Logger.Logger(new Logger.LogMessagePopulator(), new Logger.LogMessageWriter());
            var optionsProvider = new OptionsProvider();
            var delayedCallback = new DelayedCallback(optionsProvider, logger);
            var signalRClient = new SignalRClient.SignalRClient(logger, new SignalRClient.HubConnectionWrapperFactory(), delayedCallback);
            var connectionService = new CloudConnectionService(logger, access, delayedCallback, signalRClient, new SemaphoreSlimWrapper());
            return (new CloudProgrammerService(connectionService, access, logger, optionsProvider), connectionService);
        }

        private static async Task<bool> Setup(CloudProgrammerService service, CloudProgrammerHubHost hub, ConfirmationResult userAnswer)
        {
            service.SetPushNotificationContent(new PushNotificationContent
            {
                ZentanixTorronixId = Guid.NewGuid(),
                PatientAppId = Guid.NewGuid(),
                ChannelToken = "channel-token",
                SignalrEndpoint = hub.Address,
                SignalrHubName = "cloudprohub",
                RequestId = "request-1"
            });
            return await service.SetupCloudConnectionAsync((name, timeout) => Task.FromResult(userAnswer));
        }

        [Fact]
        public async Task AcceptedRequest_RelaysHubFrameToHearingAidAndAnswerBack()
        {
            await using var hub = await CloudProgrammerHubHost.StartAsync(new CloudProgrammerHubSettings { Port = 0, Frame = "10-20-30", AnswerLength = 3, StepDelayMs = 100 });
            var access = new FakeHearingAidAccess();
            var (service, _) = CreateService(access);

            Assert.True(await Setup(service, hub, ConfirmationResult.Yes));
            var answer = await hub.Session.FrameAnswer.Task.WaitAsync(Timeout);
            await service.StopProgrammerService();

            Assert.Equal(new byte[] { 0x10, 0x20, 0x30 }, access.LeftAid.Frames.Single());
            Assert.Equal(new byte[] { 0xEF, 0xDF, 0xCF }, answer.AnswerData);
            Assert.Equal(CloudProErrorCode.None, answer.ErrorCode);
        }

        [Fact]
        public async Task DeclinedRequest_SetsUpNoSession()
        {
            await using var hub = await CloudProgrammerHubHost.StartAsync(new CloudProgrammerHubSettings { Port = 0, StepDelayMs = 100 });
            var access = new FakeHearingAidAccess();
            var (service, connectionService) = CreateService(access);

            Assert.True(await Setup(service, hub, ConfirmationResult.No));
            var confirmation = await hub.Session.ConfirmationAnswer.Task.WaitAsync(Timeout);
            await service.StopProgrammerService();

            Assert.Equal(ConfirmationResult.No, confirmation.Result);
            Assert.Null(connectionService.CurrentConfirmedSession);
            Assert.Equal(0, access.LeftAid.ConnectCalls);
        }
    }
}

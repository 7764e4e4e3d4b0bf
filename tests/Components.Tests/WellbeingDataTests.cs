/*
 * Tests of the wellbeing data path, each built on a ComponentsHost of its own and so on its own
 * temporary database and settings directory. The end-to-end test serves four hand-built FIT
 * packets from a simulated aid, lets the device interaction store them as 60 one-minute packages,
 * then checks the published wellbeing data and the CSV files of the exported zip. The other tests
 * check that a refresh straight after subscribing publishes data, that operation time reads -1
 * with no aid, and that a FIT packet read cancelled before its answer fails as cancelled while the
 * answer's callback still runs without error.
 */
using System;
using System.Collections.Concurrent;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Component.Contracts;
using Component.Contracts.Models;
using Component.DeviceInteraction.Services;
using Component.Wellbeing.Contracts.Models;
using Component.Wellbeing.Contracts.Services;
using Component.Wellbeing.Data.ViewModels;
using Foundation.Core.BusinessLayer.HiCommands;
using Foundation.Core.BusinessLayer.Manager.Lifecycle;
using Microsoft.Extensions.DependencyInjection;
using Xunit;
using Environment = System.Environment;

namespace Components.Tests
{
    public class WellbeingDataTests
    {
        /// <summary>
        /// A FIT packet of the aid: 15 minutes with speech in quiet 7, speech in noise 9, own voice 2,
        /// mean level 51 dB, max level 70 dB.
        /// </summary>
        private static byte[] FitPacket(byte operationTime)
        {
            // 93 bytes: fifteen six-byte minute records fill bytes 0 to 89, and three bytes follow
            // them, of which only byte 90 is set below.
            var packet = new byte[93];
            for (var minute = 0; minute < 15; minute++)
            {
                // Each minute record starts at minute * 6; minute 3, for example, fills bytes 18
                // to 23, and only offsets 0, 3, 4 and 5 get a value while the rest stay zero.
                packet[minute * 6] = 0x02;
                packet[minute * 6 + 3] = 0x79;
                packet[minute * 6 + 4] = 140;
                packet[minute * 6 + 5] = 102;
            }

            // The operation time sits at byte 90, just after the last minute record, which ends at
            // byte 89; the test's four packets carry 4, 5, 6 and 7 here, so no two share one.
            packet[90] = operationTime;
            return packet;
        }

        [Fact]
        public async Task FitPacketsReadFromTheHearingAidBecomeActivityMinutesSocialScoresAndCsv()
        {
            // Four packets of 15 minutes each give the 60 packages the repository wait below
            // counts and the 60 minutes of wearing asserted later.
            var aid = await SimulatedHearingAid.ConnectAsync(FitPacket(4), FitPacket(5), FitPacket(6), FitPacket(7));
            // The hook adds the simulated aid's BLE wrapper and the device interaction services to
            // the host's collection before its provider is built.
            var host = new ComponentsHost(services =>
            {
                services.AddSingleton(aid.BleWrapper);
                services.AddSingleton<ILifecycleManager, LifecycleManager>();
                services.AddSingleton<IBleConnectionService, BleConnectionService>();
                services.AddSingleton<IHiCommandQueue>(new HiCommandQueue(new HiCommandExecutionManager(), new HiChannelManager()));
                Component.DeviceInteraction.Forms.Startup.ConfigureServices(services);
            });
            // Configure needs the built provider, so it can only run after the host constructor
            // has returned.
            Component.DeviceInteraction.Forms.Startup.Configure(host.Provider);
            var repository = host.Get<IFitbitPackageRepository>();
            var saved = new TaskCompletionSource<bool>();
            // The handler re-reads every stored package on each arrival and completes only when
            // the count is exactly 60; TrySetResult makes any later call harmless.
            repository.NewFitbitPackageReceived += async (o, e) =>
            {
                if ((await repository.GetAll(TimeZoneInfo.Local)).Count() == 60) saved.TrySetResult(true);
            };

            // The data service is initialized before the fetch timer hears that the aids are
            // connected, which is the step that starts fetching packets.
            await host.Get<IFitbitDataService>().Initialize();
            // the aids are connected, as the connection service and the pairing page report them
            host.Get<IFitbitFetchTimer>().ConnectionStateChanged(HearingSystemCommunicationState.Connected);
            // Every wait is bounded to 20 seconds, so a stalled pipeline fails the test instead of
            // hanging it.
            await saved.Task.WaitAsync(TimeSpan.FromSeconds(20));
            // NextWellbeingData subscribes only now, after all packages are stored, so it resolves
            // with the first data published from here on.
            var data = await host.NextWellbeingData();

            // 4 packets × 15 one-minute packages = 60 minutes of wearing for today.
            Assert.Equal(TimeSpan.FromMinutes(60), data.ForActualPeriod(ActualPeriod.Today, Activity.Wearing).Duration);
            Assert.Equal(1, data.ForActualPeriod(ActualPeriod.Today, Activity.Social).Level);

            // The export command ends by calling ShareFunction; replacing it lets the test learn
            // when the archive has been written.
            var viewModel = host.Get<FitbitPackageViewModel>();
            var shared = new TaskCompletionSource<bool>();
            viewModel.ShareFunction = () => { shared.TrySetResult(true); return Task.CompletedTask; };
            viewModel.ExportDbToCsvCommand.Execute(null);
            await shared.Task.WaitAsync(TimeSpan.FromSeconds(20));

            // On Unix, .NET takes LocalApplicationData from XDG_DATA_HOME, which ComponentsHost
            // points at the host's own temporary directory, so the archive comes from this run.
            var archive = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "WellbeingData.zip");
            using var zip = ZipFile.OpenRead(archive);
            var actual = new StreamReader(zip.GetEntry("ActualActivities.csv").Open()).ReadToEnd();
            var stored = new StreamReader(zip.GetEntry("FitbitPackages.csv").Open()).ReadToEnd();
            // Exactly one line may end with Today,Wearing, and its duration column must read
            // 01:00:00, the 60 minutes asserted above.
            Assert.Contains(",01:00:00,", actual.Split('\n').Single(l => l.EndsWith("Today,Wearing")));
            // Split on newlines, the package CSV gives 61 pieces for the 60 stored packages, one
            // more than the package count.
            Assert.Equal(61, stored.Split('\n').Length);
        }

        /// <summary>
        /// The wellbeing screen subscribes and refreshes at once (MainTabPageViewModel), before any
        /// data has been computed: the refresh publishes computed data.
        /// </summary>
        [Fact]
        public async Task RefreshRightAfterSubscribingPublishesComputedData()
        {
            // A fresh host with no stored packages, so the refresh below runs before any data has
            // been computed.
            var service = new ComponentsHost().Get<IWellbeingDataService>();
            var published = new ConcurrentQueue<WellbeingData>();
            // The handler is attached before RefreshData, as the screen does; a ConcurrentQueue
            // keeps events raised on other threads from racing each other.
            service.NewDataReceived += (o, e) => published.Enqueue(e.WellbeingData);

            await service.RefreshData();

            // At least one publication must arrive, and none of them may be null.
            Assert.NotEmpty(published);
            Assert.All(published, Assert.NotNull);
        }

        [Fact]
        public async Task OperationTimeOfNoConnectedAidIsMinusOne()
        {
            // The device interaction startup is passed as the host hook, so its services join the
            // host's own.
            var host = new ComponentsHost(Component.DeviceInteraction.Startup.ConfigureServices);
            var queue = new HiCommandQueue(new HiCommandExecutionManager(), new HiChannelManager());

            // A null hearing system is passed, so there is no connected aid to ask.
            var operationTime = await host.Get<IOperationTimeFetcher>().GetOperationTime(null, queue, new CancellationTokenSource());

            Assert.Equal(-1, operationTime);
        }

        /// <summary>
        /// The FIT packet channel, whose aid answers the read just after the reader cancelled it.
        /// </summary>
        private sealed class LateAnsweringFitPacketChannel : IHiCommandExecution
        {
            /// <summary>
            /// The token source handed to the fetch; the channel cancels it itself, from inside the
            /// execute call.
            /// </summary>
            public CancellationTokenSource Reader { get; } = new CancellationTokenSource();

            public Exception CallbackException { get; private set; }

            public Channel SupportedChannel => HiCommandChannels.FitPacket;

            public bool CanExecuteHiCommands(HiCommandArgs<object> hiCommandArgs) => true;

            /// <summary>
            /// Cancels first, then reports the command as successfully processed, so the answer
            /// reaches the reader after it gave up; an exception from the callback is kept instead
            /// of thrown so the test can assert that none occurred.
            /// </summary>
            public Task ExecuteHiCommandAsync(HiCommandArgs<object> hiCommandArgs)
            {
                Reader.Cancel();
                try
                {
                    // Single() expects the args to carry exactly one command, the FIT packet read.
                    hiCommandArgs.HiCommandProcessedCallback(new HiCommandProcessedArgsBuilder<object>()
                        .WithProcessedCommand(hiCommandArgs.HiCommand.Single()).WithCompletionSuccessful().Build());
                }
                catch (Exception e)
                {
                    CallbackException = e;
                }

                return Task.CompletedTask;
            }
        }

        [Fact]
        public async Task FitPacketReadCancelledBeforeTheAidAnswersIsCancelledWithoutBreakingTheChannel()
        {
            var host = new ComponentsHost(Component.DeviceInteraction.Startup.ConfigureServices);
            var channel = new LateAnsweringFitPacketChannel();
            var executions = new HiCommandExecutionManager();
            executions.RegisterHiCommandExecution(channel);

            // Not awaited here: the task is handed to ThrowsAnyAsync, which awaits it.
            var read = host.Get<IFitbitPacketDataFetcher>().GetFitbitData(null, new HiCommandQueue(executions, new HiChannelManager()), channel.Reader);

            // ThrowsAnyAsync also accepts derived exceptions such as TaskCanceledException.
            await Assert.ThrowsAnyAsync<OperationCanceledException>(() => read);
            Assert.Null(channel.CallbackException);
        }
    }
}

/*
 * Tests HiCommandQueue end to end with test doubles. FrameFactory turns commands into bytes
 * through registered mappings. FrameExecution, on the Bluetooth channel, writes those bytes to a
 * StandInHearingAid and reports each command as processed. Wire links the execution to the queue
 * through the execution and channel managers. Send enqueues one command and waits up to five
 * seconds for its processed callback, discarding the command whenever an issue is raised. When the
 * channel was never marked available, the queue raises DeviceNotConnected and reports the command
 * unsuccessful.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.DataStructures.Configuration;
using Foundation.Core.BusinessLayer.DataStructures.HearingSystem;
using Foundation.Core.BusinessLayer.HiCommands;
using Foundation.Core.BusinessLayer.HiCommands.Builder;
using Foundation.Core.BusinessLayer.HiCommands.CommandFactory;
using Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations;
using Xunit;

namespace HiCommands.Tests
{
    public class HiCommandQueueTests
    {
        /// <summary>A hearing aid of the test's own: keeps the frames written to it.</summary>
        private class StandInHearingAid : IBasicHearingAid
        {
            /// <summary>
            /// Side is fixed to Left and the ARC address to 3, and Written collects every frame
            /// sent to this aid in order.
            /// </summary>
            public Configuration Configuration { get; } = new Configuration();
            public Side Side => Side.Left;
            public byte ArcAddress => 3;
            public Guid Guid { get; } = Guid.NewGuid();
            public List<byte> Written { get; } = new List<byte>();
        }

        /// <summary>Maps commands to frames through the registered mappings, as the channel factories do.</summary>
        private class FrameFactory : IHiCommandFactory<byte>
        {
            private readonly List<HiCommandFactoryMapping<byte>> _mappings = new List<HiCommandFactoryMapping<byte>>();
            /// <summary>
            /// Mappings match on the exact runtime type, so a subclass does not match. First throws
            /// if no mapping exists, which CanExecuteHiCommands guards against by checking
            /// HasCommand.
            /// </summary>
            public IEnumerable<byte> GetCommand(IHiCommand hiCommand) =>
                _mappings.First(x => x.HiCommandType == hiCommand.GetType())
                    .CommandResolveFunc(new HiCommandFactoryResolveArgs<byte> { HiCommand = hiCommand, HiCommandBuffer = new List<byte>() });
            public bool HasCommand(IHiCommand hiCommand) => _mappings.Any(x => x.HiCommandType == hiCommand.GetType());
            public void RegisterCommandFactoryMapping(HiCommandFactoryMapping<byte> mapping) => _mappings.Add(mapping);
            public void RegisterCommandFactoryMappings(IEnumerable<HiCommandFactoryMapping<byte>> mappings) => _mappings.AddRange(mappings);
        }

        private class FrameExecution : IHiCommandExecution
        {
            private readonly IHiCommandFactory<byte> _factory;
            public FrameExecution(IHiCommandFactory<byte> factory) => _factory = factory;
            /// <summary>
            /// The declared channel is what ties this execution to Bluetooth availability in the
            /// channel manager.
            /// </summary>
            public Channel SupportedChannel { get; } = new Channel(HiCommandChannels.HiCommandsBluetooth);
            /// <summary>
            /// A batch is accepted only if every command in it has a mapping.
            /// </summary>
            public bool CanExecuteHiCommands(HiCommandArgs<object> args) => args.HiCommand.All(_factory.HasCommand);
            public Task ExecuteHiCommandAsync(HiCommandArgs<object> args)
            {
                foreach (var hiCommand in args.HiCommand)
                {
                    var frames = _factory.GetCommand(hiCommand).ToList();
                    ((StandInHearingAid)hiCommand.Left).Written.AddRange(frames);
                    args.HiCommandProcessedCallback?.Invoke(new HiCommandProcessedArgsBuilder<object>()
                        .WithProcessedCommand(hiCommand).WithProcessedEarSide(hiCommand.Left)
                        .WithCommandResultValue(frames.Count).WithCompletionSuccessful().Build());
                }
                return Task.CompletedTask;
            }
        }

        private static (HiCommandQueue queue, HiChannelManager channels) Wire(IHiCommandExecution execution)
        {
            var executions = new HiCommandExecutionManager();
            executions.RegisterHiCommandExecution(execution);
            var channels = new HiChannelManager();
            // The channel manager is shared with the queue and returned, so a test can mark
            // channels available.
            return (new HiCommandQueue(executions, channels), channels);
        }

        private static HiCommandProcessedArgs<object> Send(HiCommandQueue queue, IHiCommand command, List<HiCommandIssueCodes> issues = null)
        {
            // The processed callback may run on another thread. TrySetResult tolerates a second
            // report instead of throwing.
            var done = new TaskCompletionSource<HiCommandProcessedArgs<object>>();
            queue.EnqueueHiCommand(new HiCommandArgsBuilder()
                .AddHiCommand(command)
                .WithCommandIssueCallback(args =>
                {
                    issues?.Add(args.IssueCode);
                    // Discarding a command that raised an issue still leads to a processed
                    // callback, which Send relies on to return.
                    return Task.FromResult(new HiCommandIssueResolveArgs { DiscardCommand = true });
                })
                .WithCommandProcessedCallback(args => done.TrySetResult(args))
                .Build());
            // Wait returns false after five seconds instead of hanging, which fails the test.
            Assert.True(done.Task.Wait(5000));
            return done.Task.Result;
        }

        [Fact]
        public void RegisteredVolumeCommandIsResolvedQueuedAndReported()
        {
            var factory = new FrameFactory();
            factory.RegisterCommandFactoryMappings(new[]
            {
                new HiCommandFactoryMappingBuilder<byte>()
                    .ForType(typeof(VolumeHiCommand))
                    .WithResolveFunc(args =>
                    {
                        // Volume 7 becomes 0x10 + 7 = 0x17, one frame, so CommandResultValue is 1.
                        args.HiCommandBuffer.Add((byte)(0x10 + ((VolumeHiCommand)args.HiCommand).Volume));
                        return args.HiCommandBuffer;
                    })
                    .Build()
            });
            var (queue, channels) = Wire(new FrameExecution(factory));
            // The channel is marked available before sending; without this, the command takes the
            // issue path of the second test.
            channels.RegisterChannelAvailability(HiCommandChannels.HiCommandsBluetooth);
            var hearingAid = new StandInHearingAid();

            var result = Send(queue, new VolumeHiCommandBuilder().ForHearingAid(hearingAid).WithVolumeValue(7).Build());

            Assert.True(result.CompletionSuccessful);
            Assert.Equal(EnumEarSide.Left, result.ProcessedEarSide);
            Assert.Equal(1, result.CommandResultValue);
            Assert.Equal(new byte[] { 0x17 }, hearingAid.Written);
        }

        [Fact]
        public void CommandOnUnavailableChannelRaisesIssueAndIsReportedUnsuccessful()
        {
            var factory = new FrameFactory();
            factory.RegisterCommandFactoryMapping(new HiCommandFactoryMappingBuilder<byte>()
                .ForType(typeof(RfOffHiCommand)).WithResolveFunc(args => args.HiCommandBuffer).Build());
            var (queue, _) = Wire(new FrameExecution(factory));
            var hearingAid = new StandInHearingAid();
            var issues = new List<HiCommandIssueCodes>();

            // No channel was registered as available here, so Bluetooth counts as unavailable.
            var result = Send(queue, new RfOffHiCommand(hearingAid), issues);

            Assert.False(result.CompletionSuccessful);
            Assert.Equal(new[] { HiCommandIssueCodes.DeviceNotConnected }, issues);
            // Nothing was written, so the execution never ran the command.
            Assert.Empty(hearingAid.Written);
        }
    }
}

/*
 * Tests the acoustic path that turns a hearing-aid volume command into PCM tones played on the
 * phone speaker. Two tests send commands through a queue, an execution manager and an acoustic
 * command execution built with fake speaker and firmware objects. They then wait up to five
 * seconds on a completion callback. The third test pairs through the acoustic wrapper and writes a
 * volume straight through the paired system's volume manager. Each test checks the buffers the
 * fake speaker records, either sample by sample or against tones made by the same tone generator.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Acoustic.Core.BusinessLayer.HiCommands;
using Acoustic.Core.BusinessLayer.HiCommands.CommandFactory;
using Acoustic.Core.Contracts;
using Acoustic.Core.Internal;
using Acoustic.Core.Internal.Contracts;
using Acoustic.Core.Models;
using Foundation.Core.BusinessLayer.DataStructures;
using Foundation.Core.BusinessLayer.DataStructures.Configuration;
using Foundation.Core.BusinessLayer.DataStructures.HearingSystem;
using Foundation.Core.BusinessLayer.HiCommands;
using Foundation.Core.BusinessLayer.HiCommands.Builder;
using Foundation.Core.BusinessLayer.Manager;
using Foundation.Core.Internals.Parser;
using Foundation.Core.Models;
using Xunit;

namespace HiCommands.Tests
{
    public class AcousticVolumeToneTests
    {
        /// <summary>The phone speaker of the test: keeps every PCM buffer it is given.</summary>
        private class Speaker : IAcousticAdapter, ISoundPlayManager
        {
            /// <summary>
            /// The speaker fills both the adapter role and the sound-play role, so every tone from
            /// either path lands in this one list in play order.
            /// </summary>
            public List<byte[]> Played { get; } = new List<byte[]>();
            public void PlayTone(byte[] tone) => Played.Add(tone);
            public Task<bool> PlayToneAsync(byte[] tone, CancellationToken cancellationToken) { Played.Add(tone); return Task.FromResult(true); }
            /// <summary>
            /// Status starts at Success; the batch test changes it from its processed callback, so
            /// only later commands see a different status.
            /// </summary>
            public SoundPlayStatus Status { get; set; } = SoundPlayStatus.Success;
            public SoundPlayStatus GetPlayStatus() => Status;
            public void SetDeviceStream(OutputStream outputStream) { }
            public OutputStream GetDeviceStream() => default;
        }

        /// <summary>Firmware of the paired aid: 16 volume steps, no explicit mute.</summary>
        private class Firmware : IFirmwareVolumeManager
        {
            public void SetDefaultBehavior(VolumeManagerBehavior behavior) { }
            public void ConfigureFirmwareVersion(Version firmwareVersion) { }
            /// <summary>
            /// A maximum of 15 allows steps 0 to 15, and the test volumes 9 and 5 both fall in that
            /// range.
            /// </summary>
            public byte GetMaximumVolumeForFirmwareVersion() => 15;
            public bool ExplicitMuteRequired() => false;
        }

        private class PairedAid : IBasicHearingAid
        {
            public Configuration Configuration { get; } = new Configuration();
            public Side Side => Side.Right;
            public byte ArcAddress => 0x03;
            public Guid Guid { get; } = Guid.NewGuid();
        }

        [Fact]
        public void VolumeUpPlaysOneControlToneOfThirtyTwoPulses()
        {
            var utilities = new Utilities();
            var parameters = new ToneGenerationParameters(new LowPassFilterGenerator());
            var factory = new AcousticHiCommandFactory();
            // The factory gets the acoustic commands before it is passed to the execution below,
            // so it can build the volume command when the queue runs it.
            new AcousticHiCommandFactoryRegistration(factory, new Firmware()).RegisterAcousticCommands();
            var speaker = new Speaker();
            var executions = new HiCommandExecutionManager();
            executions.RegisterHiCommandExecution(new AcousticCommandExecution(factory, speaker,
                new AcousticTone(utilities, new PulseEncoder(utilities), parameters), new BrandParser(), speaker));
            var channels = new HiChannelManager();
            channels.RegisterChannelAvailability(HiCommandChannels.Acoustic);
            // TrySetResult keeps a repeated callback from throwing on a task that has already
            // finished.
            var done = new TaskCompletionSource<HiCommandProcessedArgs<object>>();

            new HiCommandQueue(executions, channels).EnqueueHiCommand(new HiCommandArgsBuilder()
                .AddHiCommand(new VolumeHiCommandBuilder().ForHearingAid(new PairedAid()).WithVolumeValue(9).Build())
                .WithCommandProcessedCallback(args => done.TrySetResult(args))
                .Build());

            Assert.True(done.Task.Wait(5000));
            Assert.True(done.Task.Result.CompletionSuccessful);
            var pcm = Assert.Single(speaker.Played);
            // Each little-endian byte pair becomes a signed 16-bit sample: bytes 0x00 then 0x80
            // give 0x8000, which the short cast turns into -32768. An odd trailing byte is
            // dropped.
            var samples = Enumerable.Range(0, pcm.Length / 2).Select(i => (short)(pcm[2 * i] | pcm[2 * i + 1] << 8)).ToArray();
            // n is used as the sample count of one pulse length in every offset below.
            var n = parameters.NumberOfPulse;
            // 2 pulse lengths of silence, 8 bits x 4 pulses, 10 pulse lengths of silence.
            Assert.Equal(44 * n, samples.Length);
            // 34 is the 2 leading silent pulse lengths plus the 32 tone pulses, so the skip starts
            // exactly at the trailing silence.
            Assert.All(samples.Take(2 * n).Concat(samples.Skip(34 * n)), s => Assert.Equal(0, s));
            var tones = new[] { 14592.0, 15104.0, 15616.0, 16128.0 };
            for (var pulse = 0; pulse < 32; pulse++)
            {
                // The offset skips the two leading silent pulse lengths, so pulse 0 starts at
                // sample 2n.
                var segment = samples.Skip((2 + pulse) * n).Take(n).ToArray();
                // Each pulse fades in and out, so it starts and ends at silence and peaks between.
                Assert.True(Math.Abs((int)segment[0]) < 300 && Math.Abs((int)segment[n - 1]) < 300);
                Assert.True(segment.Max(s => Math.Abs((int)s)) > 6000);
                // This counts sign changes between neighbouring samples, and a zero sample counts
                // as non-negative.
                var crossings = segment.Zip(segment.Skip(1), (a, b) => a < 0 != b < 0 ? 1 : 0).Sum();
                // Each cycle crosses zero twice, and the segment lasts n / SampleRate seconds. For
                // example, 300 crossings in a 10 ms segment are 150 cycles, or 15000 Hz.
                var frequency = crossings / 2.0 * parameters.SampleRate / n;
                // The four tones lie 512 Hz apart, so the 200 Hz tolerance lets a pulse match at
                // most one of them.
                Assert.Contains(tones, t => Math.Abs(t - frequency) < 200);
            }
        }

        [Fact]
        public void BatchReportsADiscardedLaterCommandAsNotCompleted()
        {
            var utilities = new Utilities();
            var factory = new AcousticHiCommandFactory();
            new AcousticHiCommandFactoryRegistration(factory, new Firmware()).RegisterAcousticCommands();
            var speaker = new Speaker();
            var executions = new HiCommandExecutionManager();
            executions.RegisterHiCommandExecution(new AcousticCommandExecution(factory, speaker,
                new AcousticTone(utilities, new PulseEncoder(utilities), new ToneGenerationParameters(new LowPassFilterGenerator())), new BrandParser(), speaker));
            var channels = new HiChannelManager();
            channels.RegisterChannelAvailability(HiCommandChannels.Acoustic);
            var completed = new List<bool>();
            var done = new TaskCompletionSource<bool>();

            // The phone's volume is turned down after the first tone, and the user drops the second command.
            new HiCommandQueue(executions, channels).EnqueueHiCommand(new HiCommandArgsBuilder()
                .AddHiCommand(new VolumeHiCommandBuilder().ForHearingAid(new PairedAid()).WithVolumeValue(9).Build())
                .AddHiCommand(new VolumeHiCommandBuilder().ForHearingAid(new PairedAid()).WithVolumeValue(5).Build())
                .WithCommandIssueCallback(issue => Task.FromResult(new HiCommandIssueResolveArgs { DiscardCommand = true }))
                .WithCommandProcessedCallback(args =>
                {
                    completed.Add(args.CompletionSuccessful);
                    // The status is set after the result is recorded, so it affects only commands
                    // processed after this one.
                    speaker.Status = SoundPlayStatus.VolumeTooLow;
                    // done completes only on the second report; if that report never comes, the
                    // five-second wait fails the test.
                    if (completed.Count == 2) done.TrySetResult(true);
                })
                .Build());

            Assert.True(done.Task.Wait(5000));
            Assert.Single(speaker.Played);
            // The order matters: the first command succeeded and the discarded second one is
            // reported as not completed.
            Assert.Equal(new[] { true, false }, completed);
        }

        [Fact]
        public async Task ExplicitlyMutedVolumeMutesTheAidBeforeItsPosition()
        {
            var utilities = new Utilities();
            var tone = new AcousticTone(utilities, new PulseEncoder(utilities), new ToneGenerationParameters(new LowPassFilterGenerator()));
            var speaker = new Speaker();
            var aid = new BasicHearingAid(new Configuration { Brand = Brand.unitron }, Side.Right, 0, Guid.NewGuid());
            var paired = await new ArcWrapper(tone, speaker, new BrandParser(), speaker)
                .SendAcousticPairingRequestAsync(new BasicHearingSystem { Right = aid }, CancellationToken.None);
            // Clearing drops the tones the pairing request played, so only the volume write's
            // buffers remain to compare.
            speaker.Played.Clear();

            var volume = Volume.FromPosition(5, ReceiverMute.ExplicitlyMuted, Platform.RITA3, new Version(1, 0));
            Assert.True(await paired.VolumeManager.WriteVolumeAsync(volume, CancellationToken.None, ReceiverSide.Right));

            // Receiver mute (90), then position 5 (tone 21), on the aid's branded address.
            var address = (byte)(0x20 | paired.Master.ArcAddress);
            // Both expected buffers come from the same generator, so the write must play exactly
            // these two, byte for byte and in this order.
            Assert.Equal(new[] { tone.GenerateControlTone(90, address), tone.GenerateControlTone(21, address) }, speaker.Played);
        }
    }
}

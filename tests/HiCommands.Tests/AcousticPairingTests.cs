/*
 * Tests ArcWrapper's acoustic pairing of a single right-side aid. Pairing plays tones through a
 * speaker double and returns the paired system with an assigned ARC address. Speaker acts as both
 * the acoustic adapter and the sound player and records every tone it gets. Because the expected
 * tones are generated by the same AcousticTone, they can be compared byte for byte with what was
 * played.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Acoustic.Core.BusinessLayer.Exceptions;
using Acoustic.Core.Contracts;
using Acoustic.Core.Internal;
using Acoustic.Core.Internal.Contracts;
using Acoustic.Core.Models;
using Foundation.Core.BusinessLayer.DataStructures.Configuration;
using Foundation.Core.Internals.Parser;
using Foundation.Core.Models;
using Xunit;

namespace HiCommands.Tests
{
    public class AcousticPairingTests
    {
        private class Speaker : IAcousticAdapter, ISoundPlayManager
        {
            public List<byte[]> Played { get; } = new List<byte[]>();
            public bool Plays { get; set; } = true;
            public void PlayTone(byte[] tone) => Played.Add(tone);
            /// <summary>
            /// Every tone is recorded, and Plays decides the reported outcome, so a test can
            /// simulate tones that fail to play.
            /// </summary>
            public Task<bool> PlayToneAsync(byte[] tone, CancellationToken cancellationToken) { Played.Add(tone); return Task.FromResult(Plays); }
            public SoundPlayStatus GetPlayStatus() => SoundPlayStatus.Success;
            public void SetDeviceStream(OutputStream outputStream) { }
            public OutputStream GetDeviceStream() => default;
        }

        [Fact]
        public async Task PairedAidKeepsTheAddressItsPairingToneBroadcast()
        {
            var utilities = new Utilities();
            // The same Utilities instance feeds the tone and its pulse encoder.
            var tone = new AcousticTone(utilities, new PulseEncoder(utilities), new ToneGenerationParameters(new LowPassFilterGenerator()));
            var speaker = new Speaker();
            var aid = new BasicHearingAid(new Configuration { Brand = Brand.unitron }, Side.Right, 0, Guid.NewGuid());

            var paired = await new ArcWrapper(tone, speaker, new BrandParser(), speaker)
                .SendAcousticPairingRequestAsync(new BasicHearingSystem { Right = aid }, CancellationToken.None);

            var address = paired.Master.ArcAddress;
            // The assigned address must lie between 1 and 13.
            Assert.InRange(address, 1, 13);
            // Listen-for-pairing (98), then the branded address, both on the broadcast address.
            Assert.Equal(new[] { tone.GenerateControlTone(98, 0xFF), tone.GenerateControlTone((byte)(0x20 | address), 0xFF) }, speaker.Played);
        }

        [Fact]
        public async Task PairingFailsWhenItsTonesDoNotPlay()
        {
            var utilities = new Utilities();
            var tone = new AcousticTone(utilities, new PulseEncoder(utilities), new ToneGenerationParameters(new LowPassFilterGenerator()));
            // With playback reporting failure, pairing is expected to throw
            // UnknownTonePlayingFailureException instead of returning.
            var speaker = new Speaker { Plays = false };
            var aid = new BasicHearingAid(new Configuration { Brand = Brand.unitron }, Side.Right, 0, Guid.NewGuid());

            // The aids never heard their new address, so no paired system comes back.
            await Assert.ThrowsAsync<UnknownTonePlayingFailureException>(() => new ArcWrapper(tone, speaker, new BrandParser(), speaker)
                .SendAcousticPairingRequestAsync(new BasicHearingSystem { Right = aid }, CancellationToken.None));
        }
    }
}

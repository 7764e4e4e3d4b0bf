/*
 * Translates the 5-bit streaming source code from active program characteristic data into an
 * AudioStreaming.Source value. ToStreamingSource picks one lookup table per platform. The tables
 * agree on codes 0 to 5 but differ above that, so one code can mean different sources. For
 * example, 6 is PhoneClipTelecoil on D10, PhoneClipRemoteMicPartner on D11 and AndroidDevice on
 * D12. A code missing from its table, or a platform without a table, throws instead of returning a
 * default.
 */
using System;
using BleWrapper.Core.Contracts;
using Foundation.Core.BusinessLayer.DataStructures.Configuration;

namespace BleWrapper.Core.GattConfig.ActiveProgramInformation
{
    [Obsolete("Can be removed as soon as ActiveProgramInfoSetter is removed.")]
    internal static class DeprecatedStreamingSourceParser
    {
        /// <summary>
        /// The platform comes from the caller's layout choice, not from the hearing aid
        /// configuration. Any platform other than D10, D11 or D12 throws
        /// PlatformDoesNotSupportOperationException.
        /// </summary>
        public static AudioStreaming.Source ToStreamingSource(byte value, Platform platform)
        {
            switch (platform) {
                case Platform.D10:
                    return ToD10StreamingSource(value);
                case Platform.D11:
                    return ToD11StreamingSource(value);
                case Platform.D12:
                    return ToD12StreamingSource(value);
                default:
                    throw new PlatformDoesNotSupportOperationException(platform);
            }
        }
        
        /// <summary>
        /// Accepts codes 0 to 14. The caller masks to five bits, so codes 15 to 31 can still
        /// arrive, and they throw UnknownStreamingSourceException.
        /// </summary>
        private static AudioStreaming.Source ToD10StreamingSource(byte value)
        {
            switch (value)
            {
                case 0:
                    return AudioStreaming.Source.None;
                case 1:
                    return AudioStreaming.Source.MfiDevice;
                case 2:
                    return AudioStreaming.Source.TvBoxMono;
                case 3:
                    return AudioStreaming.Source.TvBoxStereo;
                case 4:
                    return AudioStreaming.Source.TvBoxSurround;
                case 5:
                    return AudioStreaming.Source.PhoneClipMusicA2dp;
                case 6:
                    return AudioStreaming.Source.PhoneClipTelecoil;
                case 7:
                    return AudioStreaming.Source.PhoneClipRemoteMicPartner;
                case 8:
                    return AudioStreaming.Source.PhoneClipRemoteMicTable;
                case 9:
                    return AudioStreaming.Source.PhoneClipLineIn;
                case 10:
                    return AudioStreaming.Source.PhoneClipDai;
                case 11:
                    return AudioStreaming.Source.PhoneClipHfpNarrowBand;
                case 12:
                    return AudioStreaming.Source.PhoneClipHfpWideBand;
                case 13:
                    return AudioStreaming.Source.TelecoilPhoneLoop;
                case 14:
                    return AudioStreaming.Source.Dai;
                default:
                    throw new UnknownStreamingSourceException(value,Platform.D10);
            }
        }
        
        /// <summary>
        /// Covers codes 0 to 10 and has no PhoneClipTelecoil, PhoneClipLineIn, PhoneClipDai or Dai
        /// entries, so later sources move to lower codes. For example, code 8 is
        /// PhoneClipHfpNarrowBand here but PhoneClipRemoteMicTable on D10.
        /// </summary>
        private static AudioStreaming.Source ToD11StreamingSource(byte value)
        {
            switch (value)
            {
                case 0:
                    return AudioStreaming.Source.None;
                case 1:
                    return AudioStreaming.Source.MfiDevice;
                case 2:
                    return AudioStreaming.Source.TvBoxMono;
                case 3:
                    return AudioStreaming.Source.TvBoxStereo;
                case 4:
                    return AudioStreaming.Source.TvBoxSurround;
                case 5:
                    return AudioStreaming.Source.PhoneClipMusicA2dp;
                case 6:
                    return AudioStreaming.Source.PhoneClipRemoteMicPartner;
                case 7:
                    return AudioStreaming.Source.PhoneClipRemoteMicTable;
                case 8:
                    return AudioStreaming.Source.PhoneClipHfpNarrowBand;
                case 9:
                    return AudioStreaming.Source.PhoneClipHfpWideBand;
                case 10:
                    return AudioStreaming.Source.TelecoilPhoneLoop;
                default:
                    throw new UnknownStreamingSourceException(value,Platform.D11);
            }
        }
        
        /// <summary>
        /// Covers codes 0 to 11. Code 6 is AndroidDevice, which pushes the remote mic, HFP and
        /// telecoil loop entries one code higher than on D11. For example, TelecoilPhoneLoop is 11
        /// here and 10 on D11.
        /// </summary>
        private static AudioStreaming.Source ToD12StreamingSource(byte value)
        {
            switch (value)
            {
                case 0:
                    return AudioStreaming.Source.None;
                case 1:
                    return AudioStreaming.Source.MfiDevice;
                case 2:
                    return AudioStreaming.Source.TvBoxMono;
                case 3:
                    return AudioStreaming.Source.TvBoxStereo;
                case 4:
                    return AudioStreaming.Source.TvBoxSurround;
                case 5:
                    return AudioStreaming.Source.PhoneClipMusicA2dp;
                case 6:
                    return AudioStreaming.Source.AndroidDevice;
                case 7:
                    return AudioStreaming.Source.PhoneClipRemoteMicPartner;
                case 8:
                    return AudioStreaming.Source.PhoneClipRemoteMicTable;
                case 9:
                    return AudioStreaming.Source.PhoneClipHfpNarrowBand;
                case 10:
                    return AudioStreaming.Source.PhoneClipHfpWideBand;
                case 11:
                    return AudioStreaming.Source.TelecoilPhoneLoop;
                default:
                    throw new UnknownStreamingSourceException(value,Platform.D12);
            }
        }

    }
}

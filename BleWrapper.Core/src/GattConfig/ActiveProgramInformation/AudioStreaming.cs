using System;
using BleWrapper.Core.Contracts;
using Foundation.Core.BusinessLayer.DataStructures.Configuration;

namespace BleWrapper.Core.GattConfig.ActiveProgramInformation
{
    [Obsolete("Use IBleHearingSystem.StreamingManager instead ")]
    public class AudioStreaming
    {
        public AudioStreaming()
        {
        }

        /// <summary>
        /// Filled by DeprecatedStreamingSourceParser, where the same wire value means different
        /// sources on each platform.
        /// </summary>
        public virtual Source StreamingSource { get; set; }
        
        /// <summary>
        /// The enum order is not the wire order. Map values only through the platform tables, never
        /// by casting.
        /// </summary>
        public enum Source
        {
            None,
            MfiDevice,
            TvBoxMono,
            TvBoxStereo,
            TvBoxSurround,
            PhoneClipMusicA2dp,
            PhoneClipTelecoil,
            PhoneClipRemoteMicPartner,
            PhoneClipRemoteMicTable,
            PhoneClipLineIn,
            PhoneClipDai,
            PhoneClipHfpNarrowBand,
            PhoneClipHfpWideBand,
            TelecoilPhoneLoop,
            Dai,
            AndroidDevice,

            // Names the app's streaming pages use; Off and TvBox stand for the values above.
            StreamingOff = None,
            TvBox = TvBoxStereo,
            Undefined = AndroidDevice + 1,
            PhoneClip,
            PhoneClipLe,
            A2dp,
            Le,
            Hfp,
            Airplane,
            BinauralStreamPhoneAndMedia,
            BinauralStreamPhone,
            BinauralStreamMedia,
            MonauralStreamPhoneAndMedia,
            MonauralStreamPhone,
            MonauralStreamMedia,

            // Names the older TvBox and streaming managers read: Mfi is MfiDevice; the two advanced
            // remote mic sources have no entry in the platform tables.
            AdvancedRemoteMicMfi,
            AdvancedRemoteMicProtocol,
            Mfi = MfiDevice
        }
    }
}

/*
 * Pairs a volume level with a mute flag. Both are given at construction and can be changed
 * afterwards.
 */
namespace BleWrapper.Core.GattConfig.ObleVolumeInformation
{
    public class ObleVolumeInformation
    {
        /// <summary>
        /// The member names step by 3 dB per value: plus3dB is 1 and plus51dB is 17, so value 5 is
        /// plus15dB. The endpoints are low at 0 and max at 18.
        /// </summary>
        public enum VolumeLevel
        {
            low = 0,
            plus3dB = 1,
            plus6dB = 2,
            plus9dB = 3,
            plus12dB = 4,
            plus15dB = 5,
            plus18dB = 6,
            plus21dB = 7,
            plus24dB = 8,
            plus27dB = 9,
            plus30dB = 10,
            plus33dB = 11,
            plus36dB = 12,
            plus39dB = 13,
            plus42dB = 14,
            plus45dB = 15,
            plus48dB = 16,
            plus51dB = 17,
            max = 18
        }

        public ObleVolumeInformation(VolumeLevel level, bool muted)
        {
            Level = level;
            Muted = muted;
        }

        public VolumeLevel Level { get; set; }

        public bool Muted { get; set; }
    }
}

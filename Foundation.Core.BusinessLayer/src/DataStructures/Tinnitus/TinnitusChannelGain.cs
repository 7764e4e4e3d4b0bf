using System.Collections.Generic;

namespace Foundation.Core.BusinessLayer.DataStructures.Tinnitus
{
    /// <summary>
    /// Relative gain of each tinnitus noiser channel.
    /// </summary>
    public class TinnitusChannelGain
    {
        /// <summary>
        /// A channel; the value is the channel's index in the hearing aid's gain vector.
        /// </summary>
        public enum TinnitusChannel
        {
            Channel01 = 0,
            Channel02,
            Channel03,
            Channel04,
            Channel05,
            Channel06,
            Channel07,
            Channel08,
            Channel09,
            Channel10,
            Channel11,
            Channel12,
            Channel13,
            Channel14,
            Channel15,
            Channel16
        }

        public IDictionary<TinnitusChannel, int> ChannelGainValues { get; set; } = new Dictionary<TinnitusChannel, int>();
    }
}

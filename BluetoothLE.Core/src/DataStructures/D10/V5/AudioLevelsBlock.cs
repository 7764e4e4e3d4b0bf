/*
 * Defines the audio-levels block, placed by the start index and length passed to the base block,
 * with two integer fields of length 4: cross level and microphone attenuation.
 */
using System;
using Foundation.Core.BusinessLayer.DataStructures;

namespace BluetoothLE.Core.BusinessLayer.DataStructures.D10.V5
{
    [Obsolete("Not used any more")]
    public class AudioLevelsBlock : BaseBlock
    {
        public AudioLevelsBlock(int startIndex, int length) : base(startIndex, length)
        {
        }

        public virtual BlockInt CrossLevel { get; set; } = new BlockInt(4, 4); // default load with length of 4.

        /// <summary>
        /// default(int) is 0, so this equals BlockInt(0, 4).
        /// </summary>
        public virtual BlockInt MicrophoneAttenuation { get; set; } = new BlockInt(default(int), 4); // default load with length of 4.
    }
}

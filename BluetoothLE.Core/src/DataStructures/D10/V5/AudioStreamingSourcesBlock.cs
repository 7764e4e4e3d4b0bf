/*
 * Defines the audio-streaming-source block, placed through the base block's start index and
 * length, with a single integer field of length 5 for the source value; marked obsolete.
 */
using System;
using Foundation.Core.BusinessLayer.DataStructures;

namespace BluetoothLE.Core.BusinessLayer.DataStructures.D10.V5
{
    [Obsolete("Not used any more")]
    public class AudioStreamingSourcesBlock : BaseBlock
    {
        public AudioStreamingSourcesBlock(int startIndex, int length) : base(startIndex, length)
        {
        }

        public virtual BlockInt AudioStreamingSource { get; set; } = new BlockInt(3, 5); // default load with length of 5.
    }
}

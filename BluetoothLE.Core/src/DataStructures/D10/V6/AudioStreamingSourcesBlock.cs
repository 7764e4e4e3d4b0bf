/*
 * Reuses the V5 streaming-source block but replaces its source entry.
 */
namespace BluetoothLE.Core.BusinessLayer.DataStructures.D10.V6
{
    using BluetoothLE.Core.BusinessLayer.DataStructures.D10.V5;
    using Foundation.Core.BusinessLayer.DataStructures;
    using System;

    [Obsolete("Not used any more")]
    public class AudioStreamingSourcesBlock : BluetoothLE.Core.BusinessLayer.DataStructures.D10.V5.AudioStreamingSourcesBlock
    {
        /// <summary>
        /// The override's initializer supplies a BlockInt with arguments 3 and 5, and reads through
        /// the virtual getter return this entry, not the base one.
        /// </summary>
        public override BlockInt AudioStreamingSource { get; set; } = new BlockInt(3, 5);

        public AudioStreamingSourcesBlock(int startIndex, int length) : base(startIndex, length)
        {
        }
    }
}

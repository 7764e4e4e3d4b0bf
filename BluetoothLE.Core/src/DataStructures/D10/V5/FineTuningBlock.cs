/*
 * Defines the fine-tuning block, placed through the base block's start index and length, with two
 * integer fields of length 4, gain and sound balance, whose first arguments are 4 and 0.
 */
using System;
using Foundation.Core.BusinessLayer.DataStructures;

namespace BluetoothLE.Core.BusinessLayer.DataStructures.D10.V5
{
    [Obsolete("Not used any more")]
    public class FineTuningBlock : BaseBlock
    {
        public FineTuningBlock(int startIndex, int length) : base(startIndex, length)
        {
        }

        public virtual BlockInt Gain { get; set; } = new BlockInt(4, 4); // default load with length of 4.

        public virtual BlockInt SoundBalance { get; set; } = new BlockInt(0, 4); // default load with length of 4.
    }
}

/*
 * Defines the operation-time block, placed through the base block's start index and length,
 * holding one integer field of length 24 for the operation time; marked obsolete.
 */
using System;
using Foundation.Core.BusinessLayer.DataStructures;

namespace BluetoothLE.Core.BusinessLayer.DataStructures.D10.V5
{
    [Obsolete("Not used any more")]
    public class OperationTimeBlock : BaseBlock
    {
        public OperationTimeBlock(int startIndex, int length) : base(startIndex, length)
        {
        }

        public virtual BlockInt OperationTime { get; set; } = new BlockInt(0, 24); // default load with length of 24.
    }
}

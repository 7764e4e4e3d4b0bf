/*
 * Defines the classifier block, placed through the base block's start index and length, holding a
 * one-long flag for Fb4H data and a three-long classifier integer; marked obsolete.
 */
using System;
using Foundation.Core.BusinessLayer.DataStructures;

namespace BluetoothLE.Core.BusinessLayer.DataStructures.D10.V5
{
    [Obsolete("Not used any more")]
    public class ClassifierBlock : BaseBlock
    {
        public ClassifierBlock(int startIndex, int length) : base(startIndex, length)
        {
        }

        public virtual BlockBool Fb4HData { get; set; } = new BlockBool(4, 1); // default load with length of 1.

        public virtual BlockInt Classifier { get; set; } = new BlockInt(5, 3); // default load with length of 3.
    }
}

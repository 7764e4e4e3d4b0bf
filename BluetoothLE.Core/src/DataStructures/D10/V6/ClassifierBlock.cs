/*
 * Reuses the V5 classifier block and overrides only Fb4HData, setting it to a BlockBool with
 * arguments 7 and 1. The other entries stay as they are in V5.
 */
namespace BluetoothLE.Core.BusinessLayer.DataStructures.D10.V6
{
    using BluetoothLE.Core.BusinessLayer.DataStructures.D10.V5;
    using Foundation.Core.BusinessLayer.DataStructures;
    using System;

    [Obsolete("Not used any more")]
    public class ClassifierBlock : BluetoothLE.Core.BusinessLayer.DataStructures.D10.V5.ClassifierBlock
    {
        public override BlockBool Fb4HData { get; set; } = new BlockBool(7, 1);

        public ClassifierBlock(int startIndex, int length) : base(startIndex, length)
        {
        }
    }
}

/*
 * Places the address value in an Arc block as a single BlockInt with arguments 4 and 4.
 */
namespace BluetoothLE.Core.BusinessLayer.DataStructures.D10.V6
{
    using Foundation.Core.BusinessLayer.DataStructures;
    using System;

    [Obsolete("Not used any more")]
    public class ArcBlock : BaseBlock
    {
        public ArcBlock(int startIndex, int length) : base(startIndex, length)
        {
        }

        public virtual BlockInt ArcAddress { get; set; } = new BlockInt(4, 4);
    }
}

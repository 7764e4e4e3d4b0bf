/*
 * Describes the power block by giving each of two values a BlockInt built from a pair of numbers.
 * The block's own start index and length come from the constructor.
 */
namespace BluetoothLE.Core.BusinessLayer.DataStructures.D10.V5
{
    using Foundation.Core.BusinessLayer.DataStructures;
    using System;

    [Obsolete("Not used any more")]
    public class PowerManagementBlock : BaseBlock
    {
        public PowerManagementBlock(int startIndex, int length) : base(startIndex, length)
        {
        }

        /// <summary>
        /// The pairs chain together: LowBatteryInterval's 0 plus 2 gives BatteryStatus's first
        /// argument of 2, and 2 plus 6 reaches 8.
        /// </summary>
        public virtual BlockInt BatteryStatus { get; set; } = new BlockInt(2, 6);

        public virtual BlockInt LowBatteryInterval { get; set; } = new BlockInt(0, 2);
    }
}

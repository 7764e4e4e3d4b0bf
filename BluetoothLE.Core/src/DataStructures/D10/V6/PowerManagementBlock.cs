/*
 * Redefines the power block for V6 with three BlockInt entries, two of which override V5 entries.
 */
namespace BluetoothLE.Core.BusinessLayer.DataStructures.D10.V6
{
    using BluetoothLE.Core.BusinessLayer.DataStructures.D10.V5;
    using Foundation.Core.BusinessLayer.DataStructures;
    using System;

    [Obsolete("Not used any more")]
    public class PowerManagementBlock : BluetoothLE.Core.BusinessLayer.DataStructures.D10.V5.PowerManagementBlock
    {
        public PowerManagementBlock(int startIndex, int length) : base(startIndex, length)
        {
        }

        /// <summary>
        /// The pairs chain from 0: PowerOnDelay 0 plus 3 gives 3, LowBatteryInterval 3 plus 2 gives
        /// 5, and BatteryStatus 5 plus 3 gives 8, the same end point as in V5.
        /// </summary>
        public override BlockInt BatteryStatus { get; set; } = new BlockInt(5, 3);

        public override BlockInt LowBatteryInterval { get; set; } = new BlockInt(3, 2);

        public virtual BlockInt PowerOnDelay { get; set; } = new BlockInt(0, 3);
    }
}

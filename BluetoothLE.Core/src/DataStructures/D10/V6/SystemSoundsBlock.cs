/*
 * Moves the seven inherited sound flags to new BlockBool entries and adds a BlockInt for Loudness.
 * The block's own start index and length come from the constructor.
 */
namespace BluetoothLE.Core.BusinessLayer.DataStructures.D10.V6
{
    using BluetoothLE.Core.BusinessLayer.DataStructures.D10.V5;
    using Foundation.Core.BusinessLayer.DataStructures;
    using System;

    [Obsolete("Not used any more")]
    public class SystemSoundsBlock : BluetoothLE.Core.BusinessLayer.DataStructures.D10.V5.SystemSoundsBlock
    {
        public SystemSoundsBlock(int startIndex, int length) : base(startIndex, length)
        {
        }

        /// <summary>
        /// The flags now take first arguments from 15 down to 9, one apart, in declaration order,
        /// replacing the V5 values of 1 to 7.
        /// </summary>
        public override BlockBool HpChange { get; set; } = new BlockBool(15, 1);

        public override BlockBool PowerOnOff { get; set; } = new BlockBool(14, 1);

        public override BlockBool IZoomUpDownLimit { get; set; } = new BlockBool(13, 1);

        public override BlockBool VcScChange { get; set; } = new BlockBool(12, 1);

        public override BlockBool VcScUpDownLimit { get; set; } = new BlockBool(11, 1);

        public override BlockBool VcScDefault { get; set; } = new BlockBool(10, 1);

        public override BlockBool LowBattery { get; set; } = new BlockBool(9, 1);

        /// <summary>
        /// Loudness 5 plus 3 reaches 8, which stays below the lowest flag at 9.
        /// </summary>
        public virtual BlockInt Loudness { get; set; } = new BlockInt(5, 3);
    }
}

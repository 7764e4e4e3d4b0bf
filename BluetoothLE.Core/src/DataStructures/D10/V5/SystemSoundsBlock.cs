/*
 * Maps the seven SystemSounds flags to BlockBool entries. Each entry has a distinct first argument
 * from 1 to 7 and a second argument of 1.
 */
namespace BluetoothLE.Core.BusinessLayer.DataStructures.D10.V5
{
    using Foundation.Core.BusinessLayer.DataStructures;
    using System;

    [Obsolete("Not used any more")]
    public class SystemSoundsBlock : BaseBlock
    {
        public SystemSoundsBlock(int startIndex, int length) : base(startIndex, length)
        {
        }

        /// <summary>
        /// The declaration order does not follow the first arguments: HpChange takes 7, the
        /// highest, LowBattery takes 1, and no entry uses 0.
        /// </summary>
        public virtual BlockBool HpChange { get; set; } = new BlockBool(7, 1);

        public virtual BlockBool VcScUpDownLimit { get; set; } = new BlockBool(3, 1);

        public virtual BlockBool VcScChange { get; set; } = new BlockBool(4, 1);

        public virtual BlockBool VcScDefault { get; set; } = new BlockBool(2, 1);

        public virtual BlockBool IZoomUpDownLimit { get; set; } = new BlockBool(5, 1);

        public virtual BlockBool PowerOnOff { get; set; } = new BlockBool(6, 1);

        public virtual BlockBool LowBattery { get; set; } = new BlockBool(1, 1);
    }
}

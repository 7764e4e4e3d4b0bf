/*
 * Rearranges the user-control entries for V6 and adds entries for Slnf and Nele. MixMode and
 * DeviceLocked are not overridden, so they keep their V5 definitions.
 */
namespace BluetoothLE.Core.BusinessLayer.DataStructures.D10.V6
{
    using BluetoothLE.Core.BusinessLayer.DataStructures.D10.V5;
    using Foundation.Core.BusinessLayer.DataStructures;
    using System;

    [Obsolete("Not used any more")]
    public class UserControlBlock : BluetoothLE.Core.BusinessLayer.DataStructures.D10.V5.UserControlBlock
    {
        public UserControlBlock(int startIndex, int length) : base(startIndex, length)
        {
        }

        /// <summary>
        /// Taken in order of first argument from Nele upward, each pair's first plus second
        /// argument gives the next entry's first argument: 3, 4, 8, 9, 10, 14, 18, 19, 20, 24, 25
        /// and 28, ending at 32.
        /// </summary>
        public override BlockInt CurrentVcPosition { get; set; } = new BlockInt(28, 4);

        public override BlockInt CurrentProgram { get; set; } = new BlockInt(25, 3);

        public override BlockBool StandBy { get; set; } = new BlockBool(24, 1);

        public override BlockInt SoundBalance { get; set; } = new BlockInt(20, 4);

        public override BlockBool AudioShoeDetected { get; set; } = new BlockBool(19, 1);

        public override BlockBool TCoilDetected { get; set; } = new BlockBool(18, 1);

        public override BlockInt TinnitusVc { get; set; } = new BlockInt(14, 4);

        public override BlockInt IntelliZoom { get; set; } = new BlockInt(10, 4);

        public override BlockBool ReceiverMuted { get; set; } = new BlockBool(9, 1);

        public override BlockBool MicMuted { get; set; } = new BlockBool(8, 1);

        /// <summary>
        /// Slnf 4 plus 4 ends exactly at MicMuted's 8, and Nele 3 plus 1 ends at Slnf's 4, so the
        /// two new entries fill the low end of the chain.
        /// </summary>
        public virtual BlockInt Slnf { get; set; } = new BlockInt(4, 4);

        public virtual BlockBool Nele { get; set; } = new BlockBool(3, 1);
    }
}

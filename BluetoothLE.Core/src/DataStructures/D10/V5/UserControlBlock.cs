/*
 * Maps the UserControl values to BlockInt and BlockBool entries inside a block whose start index
 * and length come from the constructor.
 */
namespace BluetoothLE.Core.BusinessLayer.DataStructures.D10.V5
{
    using Foundation.Core.BusinessLayer.DataStructures;
    using System;

    [Obsolete("Not used any more")]
    public class UserControlBlock : BaseBlock
    {
        public UserControlBlock(int startIndex, int length) : base(startIndex, length)
        {
        }

        /// <summary>
        /// Taken in order of first argument, the pairs chain together: StandBy 0 plus 1,
        /// CurrentProgram 1 plus 3, CurrentVcPosition 4 plus 4, MixMode 8 plus 2, and so on through
        /// TinnitusVc 20 plus 4, which ends at 24.
        /// </summary>
        public virtual BlockInt CurrentVcPosition { get; set; } = new BlockInt(4, 4);

        public virtual BlockInt CurrentProgram { get; set; } = new BlockInt(1, 3);

        public virtual BlockInt SoundBalance { get; set; } = new BlockInt(12, 4);

        public virtual BlockInt MixMode { get; set; } = new BlockInt(8, 2);

        public virtual BlockInt TinnitusVc { get; set; } = new BlockInt(20, 4);

        public virtual BlockInt IntelliZoom { get; set; } = new BlockInt(16, 4);

        public virtual BlockBool StandBy { get; set; } = new BlockBool(0, 1);

        public virtual BlockBool AudioShoeDetected { get; set; } = new BlockBool(11, 1);

        public virtual BlockBool TCoilDetected { get; set; } = new BlockBool(10, 1);

        /// <summary>
        /// ReceiverMuted and MicMuted take 31 and 30, so no entry starts at 24 through 29.
        /// </summary>
        public virtual BlockBool ReceiverMuted { get; set; } = new BlockBool(31, 1);

        public virtual BlockBool MicMuted { get; set; } = new BlockBool(30, 1);

        /// <summary>
        /// Unlike the other entries, this one has no initializer, so it is null until something
        /// sets it.
        /// </summary>
        public virtual BlockBool DeviceLocked { get; set; }
    }
}

/*
 * Places four band gains in a block using BlockInt pairs whose second argument is always 5.
 */
namespace BluetoothLE.Core.BusinessLayer.DataStructures.D10.V5
{
    using Foundation.Core.BusinessLayer.DataStructures;
    using System;

    [Obsolete("Not used any more")]
    public class TeleAudiologyBlock : BaseBlock
    {
        public TeleAudiologyBlock(int startIndex, int length) : base(startIndex, length)
        {
        }

        /// <summary>
        /// Band 1 has the highest first argument. Each band's first argument plus 5 equals the
        /// previous band's first argument, so the four bands chain from 4 up to 24.
        /// </summary>
        public virtual BlockInt GainBand1 { get; set; } = new BlockInt(19, 5);

        public virtual BlockInt GainBand2 { get; set; } = new BlockInt(14, 5);

        public virtual BlockInt GainBand3 { get; set; } = new BlockInt(9, 5);

        public virtual BlockInt GainBand4 { get; set; } = new BlockInt(4, 5);
    }
}

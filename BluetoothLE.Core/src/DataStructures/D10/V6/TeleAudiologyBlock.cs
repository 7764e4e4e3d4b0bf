/*
 * Overrides all four band entries of the V5 teleaudiology block.
 */
namespace BluetoothLE.Core.BusinessLayer.DataStructures.D10.V6
{
    using BluetoothLE.Core.BusinessLayer.DataStructures.D10.V5;
    using Foundation.Core.BusinessLayer.DataStructures;
    using System;

    [Obsolete("Not used any more")]
    public class TeleAudiologyBlock : BluetoothLE.Core.BusinessLayer.DataStructures.D10.V5.TeleAudiologyBlock
    {
        public TeleAudiologyBlock(int startIndex, int length) : base(startIndex, length)
        {
        }

        /// <summary>
        /// Each override repeats the V5 arguments exactly (19, 14, 9 and 4, each with 5), so the
        /// layout is unchanged. Edit these entries, not the base ones, to move bands for V6 only.
        /// </summary>
        public override BlockInt GainBand1 { get; set; } = new BlockInt(19, 5);

        public override BlockInt GainBand2 { get; set; } = new BlockInt(14, 5);

        public override BlockInt GainBand3 { get; set; } = new BlockInt(9, 5);

        public override BlockInt GainBand4 { get; set; } = new BlockInt(4, 5);
    }
}

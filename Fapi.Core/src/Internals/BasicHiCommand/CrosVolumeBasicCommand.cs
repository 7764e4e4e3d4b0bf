#region Includes


using Foundation.Core.BusinessLayer.DataStructures.FapiServiceStructure;
using Foundation.Core.BusinessLayer.Utilities;

#endregion

namespace Fapi.Core.Internals.BasicHiCommand
{
    /// <summary>
    /// The byte it receives is read as a 4-bit two's complement value, shifted by +8, and sent
    /// under code 8.
    /// </summary>
    internal class CrosVolumeBasicCommand : BasicHiCommandBase
    {
        private readonly byte _normalisedUnsignedCrosValue;

        /// <summary>
        /// For example, an input of 15 reads as -1 and is sent as 7, and an input of 8 reads as -8
        /// and is sent as 0. The factory passes 15 - volume, so volume 0 is sent as 7.
        /// </summary>
        public CrosVolumeBasicCommand(byte crosTwosComplementValue)
            : base()
        {
            // the crosTwosComplementValue is a 4 bit twos complement value
            // representing the symmetric range -8..+7
            int crosValue = new TwosComplementCalculation().ConvertFromUnsignedTwosComplementToSignedDecimal(
                crosTwosComplementValue,
                4);

            // normalise till it's unsigned value without the use of twos complement
            // the values will be in range 0..15 representing -8..7 values shifted by +8
            // 0 = -8
            // 8 = 0
            // 15 = +7
            int normalisedCrossValue = crosValue + 8;

            // the value of crossValue will be overwritten by overflow to 8 bits value
            unchecked
            {
                // The result stays within 0..15 for any 4-bit value, so the unchecked cast does
                // not lose any bits there.
                _normalisedUnsignedCrosValue = (byte)normalisedCrossValue;
            }
        }

        public override byte[] GetBasicCommandRequest()
        {
            return new byte[] { 8, _normalisedUnsignedCrosValue };
        }
    }
}

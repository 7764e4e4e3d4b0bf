/*
 * Turns two bit sequences into a four-row pulse code table, with one row per frequency and four
 * columns per input bit. Rows 0 and 2 carry dataArrA, and rows 1 and 3 carry dataArrB. For each
 * bit, a column takes its value from the matching "1" code table when the bit is 1 and from the
 * "0" table otherwise.
 */
using Acoustic.Core.Internal.Contracts;

namespace Acoustic.Core.Internal
{
    internal class PulseEncoder
    {
        private readonly Utilities _utilities;

        public PulseEncoder(Utilities utilities)
        {
            _utilities = utilities;
        }

        public byte[,] EncodePulse(byte[] dataArrA, byte[] dataArrB)
        {
            // Columns i*4 to i*4+3 belong to bit i when PulseEncoderNumOfFreq is 4. dataArrB must
            // be at least as long as dataArrA, because it is indexed by the same i.
            var dataPulseCodeArray = new byte[AcousticConstants.PulseEncoderNumOfFreq, dataArrA.Length * 4];

            for (var i = 0; i < dataArrA.Length; i++)
            {
                for (var j = 0; j < AcousticConstants.PulseEncoderNumOfFreq; j++)
                {
                    // A bit of 1 picks the F11 code, since its inverse is 0, and a bit of 0 picks
                    // F10. Any other value adds both scaled codes, which the byte cast then
                    // truncates.
                    dataPulseCodeArray[0, i * 4 + j] =
                        (byte)(dataArrA[i] * AcousticConstants.PulseEncoderF11Codes[j] +
                               _utilities.InvertByteValue(dataArrA[i]) * AcousticConstants.PulseEncoderF10Codes[j]);

                    dataPulseCodeArray[1, i * 4 + j] =
                        (byte)(dataArrB[i] * AcousticConstants.PulseEncoderF21Codes[j] +
                               _utilities.InvertByteValue(dataArrB[i]) * AcousticConstants.PulseEncoderF20Codes[j]);

                    dataPulseCodeArray[2, i * 4 + j] =
                        (byte)(dataArrA[i] * AcousticConstants.PulseEncoderF31Codes[j] +
                               _utilities.InvertByteValue(dataArrA[i]) * AcousticConstants.PulseEncoderF30Codes[j]);

                    dataPulseCodeArray[3, i * 4 + j] =
                        (byte)(dataArrB[i] * AcousticConstants.PulseEncoderF41Codes[j] +
                               _utilities.InvertByteValue(dataArrB[i]) * AcousticConstants.PulseEncoderF40Codes[j]);
                }
            }
            return dataPulseCodeArray;
        }
    }
}

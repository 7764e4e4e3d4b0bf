namespace Acoustic.Core.BusinessLayer.ToneGeneration
{
    /// <summary>
    /// Class to Encode a Pulse with Frequency Behaviour
    /// </summary>
    public class PulseEncoder
    {
        /// <summary>
        /// Utility class to access CRC calculator and its related methods
        /// </summary>
        private readonly Utilities _utilities;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="utilities"></param>
        public PulseEncoder(Utilities utilities)
        {
            this._utilities = utilities;
        }

        /// <summary>
        /// Encodes the pulse to 4x1 matrix whose with the behaviour of the pulse signal in four bands
        /// </summary>
        /// <param name="dataArrA"> Array of bits of data to be transmitted</param>
        /// <param name="dataArrB"> Array of bits of data to be transmitted</param>
        /// <returns>Pulse encoded in 4x1 arryas</returns>
        public byte[,] EncodePulse(byte[] dataArrA, byte[] dataArrB)
        {
            // Each input bit expands into four columns (time slots). Row r is band r. dataArrB
            // must be at least as long as dataArrA.
            var code = new byte[AcousticConstants.PulseEncoderNumOfFreq, dataArrA.Length * AcousticConstants.PulseEncoderNumOfFreq];

            for (var i = 0; i < dataArrA.Length; i++)
            {
                for (var j = 0; j < AcousticConstants.PulseEncoderNumOfFreq; j++)
                {
                    // Band 1 follows A: a 1 puts energy in slot 2, a 0 in slot 0. Band 3 uses the
                    // opposite slots, so each A slot has exactly one band active.
                    code[0, i * AcousticConstants.PulseEncoderNumOfFreq + j] =  
                                    (byte)((dataArrA[i] * AcousticConstants.PulseEncoderF1_1_Codes[j])
                                        + (this._utilities.InvertByteValue(dataArrA[i]) * AcousticConstants.PulseEncoderF1_0_Codes[j]));

                    // Bands 2 and 4 carry B in slots 1 and 3 in the same complementary way. Input
                    // values other than 0/1 break the one-band-per-slot rule.
                    code[1, i * AcousticConstants.PulseEncoderNumOfFreq + j] =  
                                    (byte)((dataArrB[i] * AcousticConstants.PulseEncoderF2_1_Codes[j])
                                        + (this._utilities.InvertByteValue(dataArrB[i]) * AcousticConstants.PulseEncoderF2_0_Codes[j]));

                    code[2, i * AcousticConstants.PulseEncoderNumOfFreq + j] =  
                                    (byte)((dataArrA[i] * AcousticConstants.PulseEncoderF3_1_Codes[j])
                                        + (this._utilities.InvertByteValue(dataArrA[i]) * AcousticConstants.PulseEncoderF3_0_Codes[j]));

                    code[3, i * AcousticConstants.PulseEncoderNumOfFreq + j] =  
                                    (byte)((dataArrB[i] * AcousticConstants.PulseEncoderF4_1_Codes[j])
                                        + (this._utilities.InvertByteValue(dataArrB[i]) * AcousticConstants.PulseEncoderF4_0_Codes[j]));
                }
            }

            return code;
        }
    }
}

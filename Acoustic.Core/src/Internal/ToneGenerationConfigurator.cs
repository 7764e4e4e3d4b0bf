/*
 * Exposes the gain, base frequency and band spacing of the shared tone parameters as enum
 * positions in the AcousticConstants lookup arrays. Getters map a stored value back to its index
 * and report NotDefined when the value is not in the table. Setters look the value up by index,
 * store it and call Recalculate, so the derived pulse sizes and sine table follow the change.
 * ResetToDefault hands the reset to the parameter object.
 */
using System;
using System.Linq;
using Acoustic.Core.Contracts;
using Acoustic.Core.Internal.Contracts;
using Acoustic.Core.Internal.Models;
using Acoustic.Core.Models;

namespace Acoustic.Core.Internal
{
    internal class ToneGenerationConfigurator : IToneGenerationConfigurator
    {
        private readonly IToneGenerationParameters _toneGenerationParameters;

        /// <summary>
        /// The enum's numeric value is used directly as an array index, so a BroadcastLevel member
        /// with value 2 stores GainArray[2].
        /// </summary>
        public BroadcastLevel BroadcastLevel
        {
            get
            {
                // Contains compares exactly, so a gain set on the parameters to a value not in the
                // table reads back as NotDefined.
                if (!AcousticConstants.GainArray.Contains(_toneGenerationParameters.Gain))
                {
                    return BroadcastLevel.NotDefined;
                }

                // IndexOf returns the first match, so a value listed twice in the table reads back
                // as the earlier position.
                return (BroadcastLevel)Array.IndexOf(AcousticConstants.GainArray, _toneGenerationParameters.Gain);
            }

            set
            {
                if (value == BroadcastLevel.NotDefined)
                {
                    // NotDefined is refused here. Any other value outside the table throws
                    // IndexOutOfRangeException from the array access below.
                    throw new ArgumentOutOfRangeException(nameof(value), "Tried to set to NotDefined");
                }

                _toneGenerationParameters.Gain = AcousticConstants.GainArray[(Int32)value];
                // Recalculate rebuilds the pulse sizes and the sine table, so each set costs a
                // full table rebuild.
                _toneGenerationParameters.Recalculate();
            }
        }

        public Frequency Frequency
        {
            get
            {
                if (!AcousticConstants.FrequencyArray.Contains(_toneGenerationParameters.BaseFrequency))
                {
                    return Frequency.NotDefined;
                }

                return (Frequency)Array.IndexOf(AcousticConstants.FrequencyArray, _toneGenerationParameters.BaseFrequency);
            }

            set
            {
                if (value == Frequency.NotDefined)
                {
                    throw new ArgumentOutOfRangeException(nameof(value), "Tried to set to NotDefined");
                }

                _toneGenerationParameters.BaseFrequency = AcousticConstants.FrequencyArray[(Int32)value];
                _toneGenerationParameters.Recalculate();
            }
        }

        public FrequencyBandSpace FrequencyBandSpace
        {
            get
            {
                if (!AcousticConstants.BandSpaceArray.Contains(_toneGenerationParameters.FrequencyBandSpace))
                {
                    return FrequencyBandSpace.NotDefined;
                }

                return (FrequencyBandSpace)Array.IndexOf(AcousticConstants.BandSpaceArray, _toneGenerationParameters.FrequencyBandSpace);
            }
            set
            {
                if (value == FrequencyBandSpace.NotDefined)
                {
                    throw new ArgumentOutOfRangeException(nameof(value), "Tried to set to NotDefined");
                }

                _toneGenerationParameters.FrequencyBandSpace = AcousticConstants.BandSpaceArray[(Int32)value];
                _toneGenerationParameters.Recalculate();
            }
        }

        public ToneGenerationConfigurator(IToneGenerationParameters toneGenerationParameters)
        {
            _toneGenerationParameters = toneGenerationParameters;
        }

        /// <summary>
        /// On ToneGenerationParameters this reruns the full initialization, which also resets
        /// overlap, sample rate, shaper type and the XOR CRC flag.
        /// </summary>
        public void ResetToDefault()
        {
            _toneGenerationParameters.ResetToDefault();
        }
    }
}

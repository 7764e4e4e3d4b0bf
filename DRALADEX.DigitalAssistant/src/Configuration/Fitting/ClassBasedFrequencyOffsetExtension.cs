/*
 * Converts the configuration's class-based frequency offsets into the DTO form used by the
 * business layer. ConvertToCbfOffsetDto builds a new dictionary for each of the four sound classes
 * (Relax, Challenging, Music, Car) through the dictionary helper.
 */
using Component.DigitalAssistant.Configuration.Fitting;
using System.Collections.Generic;
using Foundation.Core.BusinessLayer.DataStructures.ClassBasedFrequencyShaping;

namespace DRALADEX.DigitalAssistant.Configuration.Fitting
{
    public static class ClassBasedFrequencyOffsetExtension
    {
        public static ClassBasedFrequencyOffsetDto ConvertToCbfOffsetDto(this ClassBasedFrequencyOffset cbfOffset)
        {
            return new ClassBasedFrequencyOffsetDto
            {
                Relax = ConvertToCbfOffsetDtoDictionary(cbfOffset.Relax),
                Challenging = ConvertToCbfOffsetDtoDictionary(cbfOffset.Challenging),
                Music = ConvertToCbfOffsetDtoDictionary(cbfOffset.Music),
                Car = ConvertToCbfOffsetDtoDictionary(cbfOffset.Car)
            };
        }

        /// <summary>
        /// Copies entries into a new dictionary keyed by ClassBasedFrequencyBands, converting each
        /// ClassBasedFrequencyOffsetBands key by value; an empty input yields an empty
        /// dictionary.
        /// </summary>
        public static IDictionary<ClassBasedFrequencyBands, int> ConvertToCbfOffsetDtoDictionary(
            this IDictionary<ClassBasedFrequencyOffsetBands, int> cbfOffsetDictionary)
        {
            var result = new Dictionary<ClassBasedFrequencyBands, int>();
            foreach (var entry in cbfOffsetDictionary)
            {
                // The key is cast by its underlying value, so a source key with value 3 becomes
                // the band with value 3 even if no name exists for it. Distinct source keys stay
                // distinct, so Add does not meet duplicates. A null input dictionary makes the
                // foreach throw.
                result.Add((ClassBasedFrequencyBands)entry.Key, entry.Value);
            }
            return result;
        }
    }
}

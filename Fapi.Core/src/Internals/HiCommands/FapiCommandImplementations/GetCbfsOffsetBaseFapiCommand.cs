/*
 * Base for the offset commands, turning a flat list of offsets read from the device into a
 * dictionary keyed by frequency band.
 */
namespace Fapi.Core.Internals.HiCommands.FapiCommandImplementations
{
    using System.Collections.Generic;
    using System.Linq;

    using FapiAccessLayer;

    using global::Fapi.Core.Contracts;

    using Foundation.Core.BusinessLayer.DataStructures.ClassBasedFrequencyShaping;

    internal abstract class GetCbfsOffsetBaseFapiCommand : FapiHiCommandBase
    {
        protected GetCbfsOffsetBaseFapiCommand(IUnknownStepCallback unknownStepCallback)
            : base(unknownStepCallback)
        {
        }

        /// <summary>
        /// Position i maps to band i + 1, so [5, 7] gives band 1 to 5 and band 2 to 7, and empty
        /// input gives an empty dictionary. The uint to int cast wraps values above int.MaxValue
        /// when overflow checking is off, so 4294967295 becomes -1.
        /// </summary>
        protected IDictionary<ClassBasedFrequencyBands, int> CreateDictionary(IEnumerable<uint> offsetCollection)
        {
            // An input that is already an array is reused, so the input is enumerated at most
            // once.
            var offsetCollectionArray = offsetCollection as uint[] ?? offsetCollection.ToArray();

            var dictionary = new Dictionary<ClassBasedFrequencyBands, int>();

            for (int i = 0; i < offsetCollectionArray.Count(); i++)
            {
                dictionary.Add((ClassBasedFrequencyBands)(i + 1), (int)offsetCollectionArray[i]);
            }

            return dictionary;
        }
    }
}

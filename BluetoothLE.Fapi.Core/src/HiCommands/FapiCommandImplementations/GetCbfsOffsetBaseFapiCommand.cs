/*
 * Abstract base for commands that read class-based frequency shaping offsets. It offers two
 * helpers. One pulls the raw offset vector for a given entity out of a reply, and the other maps
 * that vector onto frequency bands. It overrides neither InitFapiRequest nor Deserialize and
 * leaves both to subclasses.
 */
using System.Collections.Generic;
using System.Linq;
using BluetoothLE.Fapi.Core.ParStore;
using Foundation.Core.BusinessLayer.DataStructures.ClassBasedFrequencyShaping;
using Foundation.Core.BusinessLayer.DataStructures.FapiServiceStructure;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace BluetoothLE.Fapi.Core.HiCommands.FapiCommandImplementations
{
    public abstract class GetCbfsOffsetBaseFapiCommand : FapiHiCommandBase
    {
        protected GetCbfsOffsetBaseFapiCommand(IParStoreAccess parStoreAccess)
            :base(parStoreAccess)
        {

        }

        #region protected methods

        /// <summary>
        /// Position i maps to band i+1, so offsets {3, 5} give {band 1: 3, band 2: 5}. Each index
        /// is used once, so Add never meets a duplicate key, and an empty input gives an empty
        /// dictionary.
        /// </summary>
        protected IDictionary<ClassBasedFrequencyBands, int> CreateDictionary(IEnumerable<uint> offsetCollection)
        {
            // An array is used as is; any other sequence is copied once so it can be indexed.
            var offsetCol = offsetCollection is uint[] ? offsetCollection as uint[] : offsetCollection.ToArray();

            var dict = new Dictionary<ClassBasedFrequencyBands, int>();

            for (var i = 0; i < offsetCol.Count(); ++i)
            {
                dict.Add((ClassBasedFrequencyBands) i + 1, (int) offsetCol[i]);
            }

            return dict;
        }

        /// <summary>
        /// Assigns FapiEntity before filtering, so the shared entity state matches the entity being
        /// read. The assignment remains after return.
        /// </summary>
        protected IEnumerable<uint> ResolveRequest(FapiRequest request, FapiEntityDto entity)
        {
            FapiEntity = entity;
            var filteredData = FilterFapiData(request);
            return GetFapiVectorValue(filteredData).AsEnumerable();
        }

        #endregion protected methods
    }
}

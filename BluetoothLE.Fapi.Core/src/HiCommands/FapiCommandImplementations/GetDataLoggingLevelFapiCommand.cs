/*
 * Reads an inclusive range of elements of the DataLoggingLevel output, one scalar get per index,
 * and writes them into the caller's DataLoggingDto.Level at their own indices. InitFapiRequest
 * clamps the upper index and stores the service, entity and slot, and Deserialize relies on all of
 * them, so InitFapiRequest has to run first. Positions of Level outside the range keep their
 * values.
 */
using System.Linq;
using BluetoothLE.Fapi.Core.HiCommands.ParStoreData;
using BluetoothLE.Fapi.Core.ParStore;
using Foundation.Core.BusinessLayer.DataStructures.ExtendedDataCollection;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiSerializer;

namespace BluetoothLE.Fapi.Core.HiCommands.FapiCommandImplementations
{
    public class GetDataLoggingLevelFapiCommand : FapiHiCommandBase
    {
        //state variables
        private DataLoggingDto _dataLoggingDto;
        private uint _indexFrom;
        private uint _indexTo;

        /// <summary>
        /// Both bounds are inclusive; if indexFrom is greater than indexTo, no gets are requested
        /// and Deserialize writes nothing.
        /// </summary>
        public GetDataLoggingLevelFapiCommand(IParStoreAccess parStoreAccess, uint indexFrom, uint indexTo,
            DataLoggingDto dataLoggingDto) : base(parStoreAccess)
        {
            _indexFrom = indexFrom;
            _indexTo = indexTo;
            _dataLoggingDto = dataLoggingDto;
        }

        protected override FapiRequest InitFapiRequest()
        {
            FapiService = ResolveFapiService(DataloggingService.ServiceId);

            FapiEntity = ResolveFapiClientStatusOutput(FapiService,
                DataloggingService.Version_2_1.ClientStatusOutputs.DataLoggingLevel);
            FapiProgramSlot = ProgramSlot.ProgramSlot3;
            FapiWorkmode = Workmode.CounselingMode;

            ServiceBuilder requestLevelCountSlot = new FapiSlotBuilder()
                .WithService(FapiService.ServiceId);

            // A count of zero skips the clamp, and the range is then requested as given.
            var fapiElementCount = FapiEntity.NumberOfVectorElements;
            // indexTo is clamped to the element count minus one. With 10 elements and
            // indexTo 20, the request covers up to index 9.
            if (_indexTo >= fapiElementCount && fapiElementCount > 0)
            {
                // The clamped bound is kept in the field, so Deserialize walks the same range that
                // was requested.
                _indexTo = (uint) fapiElementCount - 1;
            }

            for (uint indexFapi = _indexFrom; indexFapi <= _indexTo; indexFapi++)
            {
                // Each index adds a separate get for the same entity id; indices 3 to 5 add three
                // entries.
                requestLevelCountSlot = requestLevelCountSlot.WithGetOutput(FapiEntity.Id, indexFapi).WithScalar((uint) FapiEntity.NumberOfBits);
            }

            FapiSlotBuilder requestLevelCountSl = requestLevelCountSlot.Done();


            FapiExchange requestFapiExchange = InitFapiExchange(requestLevelCountSl);

            return FapiSerializer.Serialize(requestFapiExchange);
        }

        public override object Deserialize()
        {
            FapiRequest fapiRequest = DeserializeBase();

            fapiRequest.Data.TryGetValue(FapiProgramSlot, out FapiDataSet dataSlot);

            if (dataSlot == null)
            {
                return null;
            }

            // Keeps only this service's entries for this entity, which are taken to come back in
            // the order the indices were requested.
            var scalarValuesEnumerable = dataSlot.Data.Where(
                x => x.Identity.Service == FapiService.ServiceId &&
                     x.Identity.Identifier == FapiEntity.Id);

            for (uint index = _indexFrom; index <= _indexTo; index++)
            {
                // The offset into the filtered entries counts from indexFrom, while the Level
                // position is absolute: with indices 3 to 5, entry 0 goes to Level[3] and entry 2
                // to Level[5]. Level must already hold a position for indexTo.
                FapiData scalarFapiData = scalarValuesEnumerable.ElementAt((int) (index - _indexFrom));
                uint result = GetFapiScalarValue(scalarFapiData);
                _dataLoggingDto.Level[(int) index] = result;
            }

            return _dataLoggingDto;
        }
    }
}

/*
 * Reads an inclusive range of elements of the DataLoggingTime output and writes each into
 * DataLoggingDto.Time at its own index. InitFapiRequest resolves the entity, clamps the upper
 * bound to the entity's element count and chains one scalar get per index in slot 3 and counseling
 * mode. Deserialize uses the service, entity, slot and clamped bound stored then, so the two calls
 * must run in that order. Entries of Time outside the range are not touched.
 */
using System.Linq;
using BluetoothLE.Fapi.Core.HiCommands.ParStoreData;
using BluetoothLE.Fapi.Core.ParStore;
using Foundation.Core.BusinessLayer.DataStructures.ExtendedDataCollection;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiSerializer;

namespace BluetoothLE.Fapi.Core.HiCommands.FapiCommandImplementations
{
    public class GetDataLoggingTimeFapiCommand : FapiHiCommandBase
    {
        //state variables
        private DataLoggingDto _dataLoggingDto;
        private uint _indexFrom;
        private uint _indexTo;

        /// <summary>
        /// Both bounds are inclusive; an indexFrom above indexTo requests nothing and leaves Time
        /// unchanged.
        /// </summary>
        public GetDataLoggingTimeFapiCommand(IParStoreAccess parStoreAccess, uint indexFrom, uint indexTo,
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
                DataloggingService.Version_2_1.ClientStatusOutputs.DataLoggingTime);
            FapiProgramSlot = ProgramSlot.ProgramSlot3;
            FapiWorkmode = Workmode.CounselingMode;

            ServiceBuilder requestDataLoggingTimeSlot = new FapiSlotBuilder()
                .WithService(FapiService.ServiceId);

            // With a count of zero the bound is not clamped and the range is sent as given.
            var fapiElementCount = FapiEntity.NumberOfVectorElements;
            // indexTo is clamped to the last element, count minus one. With 10 elements and
            // indexTo 20, the request covers up to index 9.
            if (fapiElementCount > 0 && _indexTo >= fapiElementCount)
            {
                // Stored back into the field so that Deserialize's loop matches the requested
                // range exactly.
                _indexTo = (uint) (fapiElementCount - 1);
            }

            for (uint indexFapi = _indexFrom; indexFapi <= _indexTo; indexFapi++)
            {
                // One get per index for the same entity id; indices 0 to 2 give three entries in
                // that order.
                requestDataLoggingTimeSlot = requestDataLoggingTimeSlot.WithGetOutput(FapiEntity.Id, indexFapi).WithScalar((uint) FapiEntity.NumberOfBits);
            }

            FapiSlotBuilder requestDataLogTimeSlot = requestDataLoggingTimeSlot.Done();


            FapiExchange requestFapiExchange = InitFapiExchange(requestDataLogTimeSlot);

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

            // Keeps only this service's entries for this entity, taken to arrive in the order of
            // the requested indices.
            var scalarValuesEnumerable = dataSlot.Data.Where(x =>
                x.Identity.Service == FapiService.ServiceId &&
                x.Identity.Identifier == FapiEntity.Id);

            for (uint index = _indexFrom; index <= _indexTo; index++)
            {
                // The entry offset counts from indexFrom and the Time position is absolute: with
                // indices 2 to 4, entry 0 lands in Time[2] and entry 2 in Time[4]. Time must
                // already be large enough for indexTo.
                FapiData scalarFapiData = scalarValuesEnumerable.ElementAt((int) (index - _indexFrom));
                uint result = GetFapiScalarValue(scalarFapiData);
                _dataLoggingDto.Time[(int) index] = result;
            }

            return _dataLoggingDto;
        }
    }
}

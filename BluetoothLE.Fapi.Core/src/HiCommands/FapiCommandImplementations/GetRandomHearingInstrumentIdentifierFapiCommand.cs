/*
 * Reads the high and low identifier client status outputs of the datalogging service in one
 * request and joins them into one string. InitFapiRequest resolves both entities into the fields
 * and adds two get-output entries, high first. Deserialize must run afterwards on the same
 * instance, because it reads those fields to pick each value out of the reply.
 */
using BluetoothLE.Fapi.Core.HiCommands.ParStoreData;
using BluetoothLE.Fapi.Core.ParStore;
using Foundation.Core.BusinessLayer.DataStructures.FapiServiceStructure;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace BluetoothLE.Fapi.Core.HiCommands.FapiCommandImplementations
{
    public class GetRandomHearingInstrumentIdentifierFapiCommand : FapiHiCommandBase
    {
        private FapiEntityDto _entityHigh;
        private FapiEntityDto _entityLow;

        public GetRandomHearingInstrumentIdentifierFapiCommand(IParStoreAccess parStoreAccess) : base(parStoreAccess) { }

        protected override FapiRequest InitFapiRequest()
        {
            FapiService = ResolveFapiService(DataloggingService.ServiceId);
            _entityHigh = ResolveFapiClientStatusOutput(FapiService, DataloggingService.Version_2_1.ClientStatusOutputs.EdcUniqueHiIdentifierHigh);
            _entityLow = ResolveFapiClientStatusOutput(FapiService, DataloggingService.Version_2_1.ClientStatusOutputs.EdcUniqueHiIdentifierLow);
            FapiProgramSlot = ProgramSlot.CurrentRam;
            FapiWorkmode = Workmode.Online;

            var service = new FapiSlotBuilder()
                .WithService(FapiService.ServiceId)
                .WithGetOutput(_entityHigh.Id)
                .WithScalar(_entityHigh.NumberOfBits)
                .WithGetOutput(_entityLow.Id)
                .WithScalar(_entityLow.NumberOfBits)
                .Done();
            var exchange = InitFapiExchange(service);
            return FapiSerializer.Serialize(exchange);
        }

        public override object Deserialize()
        {
            var response = DeserializeBase();
            var low = ResolveRequest(response, _entityLow);
            var high = ResolveRequest(response, _entityHigh);

            // Both halves are written as unpadded decimal numbers with the high half first, so
            // high 12 and low 345 give "12345".
            return $"{high}{low}";
        }

        /// <summary>
        /// Sets the inherited FapiEntity property before filtering, the same property the
        /// single-value commands set before their FilterFapiData call. After Deserialize it is left
        /// on the high entity, because that one is resolved last.
        /// </summary>
        private uint ResolveRequest(FapiRequest request, FapiEntityDto entity)
        {
            FapiEntity = entity;

            var fapiData = FilterFapiData(request);

            return GetFapiScalarValue(fapiData);
        }
    }
}

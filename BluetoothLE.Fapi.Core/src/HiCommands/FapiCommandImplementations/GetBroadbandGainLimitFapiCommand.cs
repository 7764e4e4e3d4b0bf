/*
 * Reads the broadband gain limit from the channel gain service as one scalar and returns it as a
 * GainValue. InitFapiRequest resolves the service and the limit entity, then serializes one get
 * entry sized by that entity's bit count. Deserialize filters the reply and converts the scalar.
 */
using BluetoothLE.Fapi.Core.HiCommands.ParStoreData;
using BluetoothLE.Fapi.Core.ParStore;
using Foundation.Core.BusinessLayer.DataStructures.ChannelGain;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace BluetoothLE.Fapi.Core.HiCommands.FapiCommandImplementations
{
    public class GetBroadbandGainLimitFapiCommand : FapiHiCommandBase
    {
        public GetBroadbandGainLimitFapiCommand(IParStoreAccess parStoreAccess)
            : base(parStoreAccess)
        {
        }

        protected override FapiRequest InitFapiRequest()
        {
            FapiService = ResolveFapiService(ChannelGainService.ServiceId);

            // The limit is resolved as a client output, and the builder below reads it with
            // WithGetOutput rather than WithGetClientInput.
            FapiEntity =
                ResolveFapiClientOutput(FapiService, ChannelGainService.Version_3_1.ClientOutputs.BroadbandGainLimit);

            FapiProgramSlot = ProgramSlot.PermanentOrBetterInstance;
            FapiWorkmode = Workmode.ActiveOrBetter;

            var fapiSlotBuilder = new FapiSlotBuilder()
                .WithService(FapiService.ServiceId)
                .WithGetOutput(FapiEntity.Id)
                .WithScalar((uint) FapiEntity.NumberOfBits)
                .Done();

            FapiExchange fapiExchange = InitFapiExchange(fapiSlotBuilder);

            return FapiSerializer.Serialize(fapiExchange);
        }

        public override object Deserialize()
        {
            FapiRequest fapiRequest = DeserializeBase();

            FapiData unwrappedFapiData = FilterFapiData(fapiRequest);

            // Callers get a GainValue built from the scalar, not the bare number.
            return GainValue.Create(GetFapiScalarValue(unwrappedFapiData));
        }
    }
}

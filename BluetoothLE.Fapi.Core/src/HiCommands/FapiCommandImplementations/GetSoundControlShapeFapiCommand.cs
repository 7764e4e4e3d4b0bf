/*
 * Reads the ConfiguredScShape client output of the user configurable features service and returns
 * it as an int. InitFapiRequest resolves the service first, because the entity lookup needs it. It
 * then records the program slot and work mode on the base class and serializes one get-output
 * request. Deserialize takes the response held by the base class, filters it down to the requested
 * entry and reads its scalar.
 */
using BluetoothLE.Fapi.Core.HiCommands.ParStoreData;
using BluetoothLE.Fapi.Core.ParStore;

namespace BluetoothLE.Fapi.Core.HiCommands.FapiCommandImplementations
{
    public class GetSoundControlShapeFapiCommand : FapiHiCommandBase
    {
        public GetSoundControlShapeFapiCommand(IParStoreAccess parStoreAccess)
            : base(parStoreAccess)
        {
        }

        protected override DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiRequest InitFapiRequest()
        {
            FapiService = ResolveFapiService(UserConfigurableFeaturesService.ServiceId);
            FapiEntity = ResolveFapiClientOutput(FapiService, UserConfigurableFeaturesService.Version_2_5.ClientOutputs.ConfiguredScShape);
            FapiProgramSlot = DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.ProgramSlot.ProgSlotDm;
            FapiWorkmode = DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.Workmode.WmStatus;

            // The scalar width comes from the resolved entity, so the request always asks for the
            // bit count that entity declares.
            var fapiDataSlot = new DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiSlotBuilder().WithService(FapiService.ServiceId)
                .WithGetOutput(FapiEntity.Id)
                .WithScalar((uint)FapiEntity.NumberOfBits)
                .Done();

            var startModel = InitFapiExchange(fapiDataSlot);

            return FapiSerializer.Serialize(startModel);
        }

        public override object Deserialize()
        {
            var fapiResponse = DeserializeBase();
            var requestedFapiData = FilterFapiData(fapiResponse);

            return (int)GetFapiScalarValue(requestedFapiData);
        }
    }
}

/*
 * Reads the SystemOperationTime status output of FwSystemConfigurationService. The request is
 * built in the same order as the other getters: service, then the entity within it, then program
 * slot and work mode, then a single get-output slot sized to the entity's bit count, serialized
 * for sending.
 */
using BluetoothLE.Fapi.Core.HiCommands.ParStoreData;
using BluetoothLE.Fapi.Core.ParStore;

namespace BluetoothLE.Fapi.Core.HiCommands.FapiCommandImplementations
{
    public class GetSystemOperationTimeFapiCommand : FapiHiCommandBase
    {
        public GetSystemOperationTimeFapiCommand(IParStoreAccess parStoreAccess)
            : base(parStoreAccess)
        {
        }

        protected override DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiRequest InitFapiRequest()
        {
            FapiService = ResolveFapiService(FwSystemConfigurationService.ServiceId);
            // A client status output is still requested through WithGetOutput below, the same
            // builder call used for plain client outputs.
            FapiEntity = ResolveFapiClientStatusOutput(FapiService, FwSystemConfigurationService.Version_4_0.ClientStatusOutputs.SystemOperationTime);
            FapiProgramSlot = DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.ProgramSlot.ProgSlotDm;
            FapiWorkmode = DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.Workmode.WmStatus;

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

            // Unlike most getters here, the scalar is returned without a cast, so callers receive
            // it boxed as object in whatever type GetFapiScalarValue returns.
            return GetFapiScalarValue(requestedFapiData);
        }
    }
}

/*
 * Reads the TinVcRange client input of the user configurable features service and returns it as a
 * ControlRange value. InitFapiRequest builds a single get-client-input slot with the entity's bit
 * width. Deserialize filters the response held by the base class down to that entry before reading
 * it.
 */
using BluetoothLE.Fapi.Core.HiCommands.ParStoreData;
using BluetoothLE.Fapi.Core.ParStore;
using Foundation.Core.BusinessLayer.Commands;

namespace BluetoothLE.Fapi.Core.HiCommands.FapiCommandImplementations
{
    public class GetTinnitusVolumeRangeCommand : FapiHiCommandBase
    {
        public GetTinnitusVolumeRangeCommand(IParStoreAccess parStoreAccess)
            : base(parStoreAccess)
        {
        }

        protected override DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiRequest InitFapiRequest()
        {
            FapiService = ResolveFapiService(UserConfigurableFeaturesService.ServiceId);
            FapiEntity = ResolveFapiClientInput(FapiService, UserConfigurableFeaturesService.Version_2_5.ClientInputs.TinVcRange);
            FapiProgramSlot = DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.ProgramSlot.ProgSlotDm;
            FapiWorkmode = DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.Workmode.WmStatus;

            var fapiDataSlot = new DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiSlotBuilder().WithService(FapiService.ServiceId)
                .WithGetClientInput(FapiEntity.Id)
                .WithScalar((uint)FapiEntity.NumberOfBits)
                .Done();

            var startModel = InitFapiExchange(fapiDataSlot);

            return FapiSerializer.Serialize(startModel);
        }

        public override object Deserialize()
        {
            var fapiResponse = DeserializeBase();
            var requestedFapiData = FilterFapiData(fapiResponse);

            // The scalar is cast through int into ControlRange, and a number with no named member
            // still converts without error. GetVolumeRangeCommand does the same for VcRange.
            return (ControlRange)(int)GetFapiScalarValue(requestedFapiData);
        }
    }
}

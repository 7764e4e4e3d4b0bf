/*
 * Reads the VcRange client input of the user configurable features service and returns it as a
 * ControlRange value. The steps match GetTinnitusVolumeRangeCommand except for the input name:
 * service, entity, ProgSlotDm and WmStatus on the base, then one get-client-input slot sized to
 * the entity.
 */
using BluetoothLE.Fapi.Core.HiCommands.ParStoreData;
using BluetoothLE.Fapi.Core.ParStore;
using Foundation.Core.BusinessLayer.Commands;

namespace BluetoothLE.Fapi.Core.HiCommands.FapiCommandImplementations
{
    public class GetVolumeRangeCommand : FapiHiCommandBase
    {
        public GetVolumeRangeCommand(IParStoreAccess parStoreAccess)
            : base(parStoreAccess)
        {
        }

        protected override DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiRequest InitFapiRequest()
        {
            FapiService = ResolveFapiService(UserConfigurableFeaturesService.ServiceId);
            FapiEntity = ResolveFapiClientInput(FapiService, UserConfigurableFeaturesService.Version_2_5.ClientInputs.VcRange);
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

            // A number without a named ControlRange member still converts through the int cast, so
            // callers should not assume the result is a named value.
            return (ControlRange)(int)GetFapiScalarValue(requestedFapiData);
        }
    }
}

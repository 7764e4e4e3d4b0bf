/*
 * Reads the IndicatorLoudness client input of the indicators service and returns it as an
 * IndicatorLoudness enum value. The entity is resolved as a client input, so the slot requests it
 * with WithGetClientInput and the entity's own bit width.
 */
using BluetoothLE.Fapi.Core.HiCommands.ParStoreData;
using BluetoothLE.Fapi.Core.ParStore;
using Foundation.Core.BusinessLayer.Commands;

namespace BluetoothLE.Fapi.Core.HiCommands.FapiCommandImplementations
{
    public class GetSystemSoundLoudnessCommand : FapiHiCommandBase
    {
        public GetSystemSoundLoudnessCommand(IParStoreAccess parStoreAccess)
            : base(parStoreAccess)
        {
        }

        protected override DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiRequest InitFapiRequest()
        {
            FapiService = ResolveFapiService(IndicatorsService.ServiceId);
            FapiEntity = ResolveFapiClientInput(FapiService, IndicatorsService.Version_2_1.ClientInputs.IndicatorLoudness);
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

            // The scalar goes through int into the enum. A number with no named IndicatorLoudness
            // member still converts without error, so callers may receive an unnamed value.
            return (IndicatorLoudness)(int)GetFapiScalarValue(requestedFapiData);
        }
    }
}

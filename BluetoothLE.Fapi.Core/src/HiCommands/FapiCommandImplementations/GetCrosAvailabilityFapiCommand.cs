/*
 * Builds one get-client-input request for the CROS volume control enable flag and turns the
 * device's scalar reply into a bool. InitFapiRequest resolves the service and entity into the
 * base's FapiService and FapiEntity and sets slot and workmode before it builds and serializes the
 * slot. Deserialize decodes the reply through the base and filters it down to the scalar.
 */
using BluetoothLE.Fapi.Core.HiCommands.ParStoreData;
using BluetoothLE.Fapi.Core.ParStore;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiSerializer;

namespace BluetoothLE.Fapi.Core.HiCommands.FapiCommandImplementations
{
    /// <summary>
    /// Reads the CROS volume control enable flag from the user configurable features service.
    /// </summary>
    public class GetCrosAvailabilityFapiCommand : FapiHiCommandBase
    {
        public GetCrosAvailabilityFapiCommand(IParStoreAccess parStoreAccess) : base(parStoreAccess)
        {
        }

        protected override FapiRequest InitFapiRequest()
        {
            FapiService = ResolveFapiService(UserConfigurableFeaturesService.ServiceId);

            FapiEntity =
                ResolveFapiClientInput(FapiService, UserConfigurableFeaturesService.Version_2_5.ClientInputs.CrosVcEnable);
            // Fixed to program slot 3 in counseling mode rather than taken from the caller.
            FapiProgramSlot = ProgramSlot.ProgramSlot3;
            FapiWorkmode = Workmode.CounselingMode;

            // The scalar width comes from the resolved entity's NumberOfBits, so the request asks
            // for exactly as many bits as that client input defines.
            FapiSlotBuilder requestCrosAvailabilitySlot = new FapiSlotBuilder()
                .WithService(FapiService.ServiceId)
                .WithGetClientInput(FapiEntity.Id)
                .WithScalar((uint) FapiEntity.NumberOfBits)
                .Done();

            FapiExchange requestFapiExchange = InitFapiExchange(requestCrosAvailabilitySlot);

            return FapiSerializer.Serialize(requestFapiExchange);
        }

        public override object Deserialize()
        {
            FapiRequest fapiRequest = DeserializeBase();

            var fapiData = FilterFapiData(fapiRequest);

            // Unlike the preset command, any nonzero scalar counts as enabled, so 2 gives true
            // here.
            return (GetFapiScalarValue(fapiData) != 0);
        }
    }
}

/*
 * Reads the HiDbVersion client input of the version info service and returns it as an int.
 * InitFapiRequest resolves the service and then the entity, sets ProgSlotDm and WmStatus, and
 * serializes the request. Deserialize narrows the response held by the base class to the requested
 * entry before reading the scalar.
 */
using BluetoothLE.Fapi.Core.HiCommands.ParStoreData;
using BluetoothLE.Fapi.Core.ParStore;

namespace BluetoothLE.Fapi.Core.HiCommands.FapiCommandImplementations
{
    public class HiDbVersionCommand : FapiHiCommandBase
    {
        public HiDbVersionCommand(IParStoreAccess parStoreAccess)
            : base(parStoreAccess)
        {
        }

        protected override DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiRequest InitFapiRequest()
        {
            FapiService = ResolveFapiService(VersionInfoService.ServiceId);
            // The entity is resolved as a client input and the slot below requests it with
            // WithGetClientInput, using that entity's id and bit width.
            FapiEntity = ResolveFapiClientInput(FapiService, VersionInfoService.Version_2_3.ClientInputs.HiDbVersion);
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

            // The version is returned as a single number exactly as read, without being split into
            // parts.
            return (int)GetFapiScalarValue(requestedFapiData);
        }
    }
}

/*
 * Reads the chip revision with a get-output request on the version info service and decodes the
 * reply as an uppercase letter. InitFapiRequest resolves the service and client status output into
 * the base's FapiService and FapiEntity, sets slot 3 and counseling mode, then builds and
 * serializes one scalar slot. Deserialize decodes the reply through the base, filters it and reads
 * the scalar.
 */
using BluetoothLE.Fapi.Core.HiCommands.ParStoreData;
using BluetoothLE.Fapi.Core.ParStore;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiSerializer;

namespace BluetoothLE.Fapi.Core.HiCommands.FapiCommandImplementations
{
    /// <summary>
    /// Reads the chip revision scalar and returns it as a letter.
    /// </summary>
    public class GetDianaChipRevisionFapiCommand : FapiHiCommandBase
    {
        public GetDianaChipRevisionFapiCommand(IParStoreAccess parStoreAccess) : base(parStoreAccess)
        {
        }

        protected override FapiRequest InitFapiRequest()
        {
            FapiService = ResolveFapiService(VersionInfoService.ServiceId);

            FapiEntity = ResolveFapiClientStatusOutput(FapiService,
                VersionInfoService.Version_2_3.ClientStatusOutputs.DianaChipRevision);
            FapiProgramSlot = ProgramSlot.ProgramSlot3;
            FapiWorkmode = Workmode.CounselingMode;

            FapiSlotBuilder requestDianaChipRevisionSlot = new FapiSlotBuilder()
                .WithService(FapiService.ServiceId)
                .WithGetOutput(FapiEntity.Id)
                .WithScalar((uint) FapiEntity.NumberOfBits)
                .Done();

            FapiExchange requestFapiExchange = InitFapiExchange(requestDianaChipRevisionSlot);

            return FapiSerializer.Serialize(requestFapiExchange);
        }

        public override object Deserialize()
        {
            FapiRequest fapiRequest = DeserializeBase();

            var fapiData = FilterFapiData(fapiRequest);
            // 65 is the code of 'A', so a scalar of 2 gives 67, which is 'C'.
            var result = GetFapiScalarValue(fapiData);

            // 0 maps to 'A', 1 to 'B', and so on; the result is boxed as a char.
            return (char) (result + 65);
        }
    }
}

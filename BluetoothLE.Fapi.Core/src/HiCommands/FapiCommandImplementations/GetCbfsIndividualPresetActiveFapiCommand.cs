/*
 * Reads the CbfsIndividualPresetActive client input of ClassBasedFrequencyShapingService and
 * returns it as a bool. InitFapiRequest resolves the service and entity, fixes program slot 3 and
 * counseling mode on the base, and serializes one scalar get. Deserialize then filters the reply
 * for the entity stored in that step, so InitFapiRequest has to run first.
 */
using BluetoothLE.Fapi.Core.HiCommands.ParStoreData;
using BluetoothLE.Fapi.Core.ParStore;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiSerializer;

namespace BluetoothLE.Fapi.Core.HiCommands.FapiCommandImplementations
{
    public class GetCbfsIndividualPresetActiveFapiCommand : FapiHiCommandBase
    {
        public GetCbfsIndividualPresetActiveFapiCommand(IParStoreAccess parStoreAccess) : base(parStoreAccess)
        {

        }

        protected override FapiRequest InitFapiRequest()
        {
            FapiService = ResolveFapiService(ClassBasedFrequencyShapingService.ServiceId);

            FapiEntity =
                ResolveFapiClientInput(FapiService,
                    ClassBasedFrequencyShapingService.Version_5_1.ClientInputs.CbfsIndividualPresetActive);

            FapiProgramSlot = ProgramSlot.ProgramSlot3;
            FapiWorkmode = Workmode.CounselingMode;

            // One service block with a single get, whose scalar width is the entity's own
            // NumberOfBits.
            FapiSlotBuilder requestCbfsIndividualPresetActive = new FapiSlotBuilder()
                .WithService(FapiService.ServiceId)
                .WithGetClientInput(FapiEntity.Id)
                .WithScalar((uint) FapiEntity.NumberOfBits)
                .Done();

            FapiExchange requestFapiExchange = InitFapiExchange(requestCbfsIndividualPresetActive);

            return FapiSerializer.Serialize(requestFapiExchange);
        }

        public override object Deserialize()
        {
            bool result = false;

            FapiRequest fapiRequest = DeserializeBase();

            FapiData fapiData = FilterFapiData(fapiRequest);
            // Only a scalar of exactly 1 yields true; 0 and any other value, such as 2, leave the
            // result false.
            if (GetFapiScalarValue(fapiData) == 1)
            {
                result = true;
            }
            return result;
        }
    }
}

/*
 * Reads the class-based frequency shaping enable flag as a scalar client input and returns it as a
 * boxed bool. InitFapiRequest resolves the service and the enable entity, then serializes one
 * scalar get entry sized by that entity's bit count. Deserialize filters the reply, reads the
 * scalar and compares it with 1.
 */
using BluetoothLE.Fapi.Core.HiCommands.ParStoreData;
using BluetoothLE.Fapi.Core.ParStore;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace BluetoothLE.Fapi.Core.HiCommands.FapiCommandImplementations
{
    public class GetCbfsEnableFapiCommand : FapiHiCommandBase
    {
        public GetCbfsEnableFapiCommand(IParStoreAccess parStoreAccess) : base(parStoreAccess)
        {
        }

        protected override FapiRequest InitFapiRequest()
        {
            FapiService = ResolveFapiService(ClassBasedFrequencyShapingService.ServiceId);

            FapiEntity =
                ResolveFapiClientInput(FapiService,
                    ClassBasedFrequencyShapingService.Version_5_1.ClientInputs.CbfsEnable);

            FapiProgramSlot = ProgramSlot.PermanentOrBetterInstance;
            FapiWorkmode = Workmode.ActiveOrBetter;

            var fapiSlotBuilder = new FapiSlotBuilder()
                .WithService(FapiService.ServiceId)
                .WithGetClientInput(FapiEntity.Id)
                .WithScalar((uint) FapiEntity.NumberOfBits)
                .Done();

            FapiExchange fapiExchange = InitFapiExchange(fapiSlotBuilder);
            return FapiSerializer.Serialize(fapiExchange);
        }

        public override object Deserialize()
        {
            // Starts as false, so any value other than exactly 1 reads as disabled. For example, 1
            // gives true, while 0 or 2 give false.
            var isCbfsEnabled = false;

            FapiRequest fapiRequest = DeserializeBase();

            FapiData unwrappedFapiData = FilterFapiData(fapiRequest);

            var value = GetFapiScalarValue(unwrappedFapiData);

            if (value == 1)
            {
                isCbfsEnabled = true;
            }

            // Returned boxed as object to match the base Deserialize signature.
            return isCbfsEnabled;
        }
    }
}

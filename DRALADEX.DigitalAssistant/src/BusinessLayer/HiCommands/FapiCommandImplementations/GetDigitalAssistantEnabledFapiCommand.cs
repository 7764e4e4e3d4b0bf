/*
 * Builds a FAPI read request for the digital assistant enable client input and turns the device's
 * answer into a bool. InitFapiRequest first stores the service, entity, program slot and work mode
 * on the base class, then builds a slot that asks for that client input as a scalar and serializes
 * the exchange. Deserialize runs after a response exists: it filters the raw data and reads the
 * scalar back.
 */
using BluetoothLE.Fapi.Core.HiCommands;
using BluetoothLE.Fapi.Core.HiCommands.ParStoreData;
using BluetoothLE.Fapi.Core.ParStore;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace DRALADEX.DigitalAssistant.BusinessLayer.HiCommands.FapiCommandImplementations
{
    public class GetDigitalAssistantEnabledFapiCommand : FapiHiCommandBase
    {
        public GetDigitalAssistantEnabledFapiCommand(IParStoreAccess parStoreAccess)
            : base(parStoreAccess)
        {
        }

        protected override FapiRequest InitFapiRequest()
        {
            FapiService = ResolveFapiService(DigitalAssistantService.ServiceId);
            FapiEntity = ResolveFapiClientInput(FapiService,
                DigitalAssistantService.Version_1_0.ClientInputs.DigitalAssistantEnable);

            FapiProgramSlot = ProgramSlot.P15;
            FapiWorkmode = Workmode.Read;

            var builder = new FapiSlotBuilder()
                .WithService(FapiService.ServiceId)
                .WithGetClientInput(FapiEntity.Id)
                .WithScalar((uint) FapiEntity.NumberOfBits)
                .Done();

            var exchange = InitFapiExchange(builder);

            return FapiSerializer.Serialize(exchange);
        }

        public override object Deserialize()
        {
            bool result = false;
            var resultRaw = DeserializeBase();
            var fapiData = FilterFapiData(resultRaw);
            var scalar = GetFapiScalarValue(fapiData);
            // Only a scalar of exactly 1 gives true. A value of 0, or any other value such as 2,
            // leaves the result false.
            if (scalar == 1)
            {
                result = true;
            }
            return result;
        }
    }
}

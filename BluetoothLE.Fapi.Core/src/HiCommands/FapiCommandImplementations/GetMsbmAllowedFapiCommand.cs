/*
 * Builds a realtime request on program slot 0 that gets one scalar from the manual steerable beam
 * service, and turns the reply into a bool. InitFapiRequest resolves the service and entity into
 * the base properties, then serializes a one-item exchange. Deserialize parses the reply, filters
 * it and tests the scalar.
 */
using BluetoothLE.Fapi.Core.HiCommands.ParStoreData;
using BluetoothLE.Fapi.Core.ParStore;


using ProgramSlot = DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.ProgramSlot;
using Workmode = DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.Workmode;
using FapiSlotBuilder = DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiSlotBuilder;
using FapiRequest = DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiRequest;
using FapiExchange = DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiExchange;
using FapiData = DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiData;

namespace BluetoothLE.Fapi.Core.HiCommands.FapiCommandImplementations
{
    /// <summary>
    /// Returns a bool from the manual steerable beam service, built from the MsbmAllowed product
    /// input.
    /// </summary>
    public class GetMsbmAllowedFapiCommand : FapiHiCommandBase
    {
        public GetMsbmAllowedFapiCommand(IParStoreAccess parStoreAccess)
            : base(parStoreAccess)
        {
        }
        
        protected override FapiRequest InitFapiRequest()
        {
            // The service is resolved first because the entity lookup and the slot builder both
            // read FapiService.
            FapiService = ResolveFapiService(ManualSteerableBeamService.ServiceId);
            FapiEntity = ResolveFapiProductInput(
                FapiService, 
                ManualSteerableBeamService.Version_1_0.ProductInputs.MsbmAllowed);
            
            FapiProgramSlot = ProgramSlot.SLOT_0;
            FapiWorkmode = Workmode.REALTIME;

            // The slot holds a single get whose scalar width is the entity's bit count, cast to
            // uint for the builder.
            var slotBuilder = new FapiSlotBuilder()
                .WithService(FapiService.ServiceId)
                .WithGetClientInput(FapiEntity.Id)
                .WithScalar((uint)FapiEntity.NumberOfBits)
                .Done();

            var exchange = InitFapiExchange(slotBuilder);

            return FapiSerializer.Serialize(exchange);
        }

        public override object Deserialize()
        {
            bool isAllowed = false;
            // The reply is parsed and then filtered, and the filtered data is what
            // GetFapiScalarValue reads below.
            var serializedFapiRequest = DeserializeBase();
            var fapiData = FilterFapiData(serializedFapiRequest);
            // Only a raw value of exactly 1 gives true; every other value gives false.
            if (GetFapiScalarValue(fapiData) == 1)
            {
                isAllowed = true;
            }

            return isAllowed;
        }
    }
}

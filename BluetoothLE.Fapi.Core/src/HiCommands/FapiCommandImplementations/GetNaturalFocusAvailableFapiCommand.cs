/*
 * Asks whether natural focus is available by reading a scalar client output of the natural focus
 * service in program slot 0, in realtime workmode. InitFapiRequest stores the resolved service,
 * entity, slot and mode in inherited properties, requests one get-output item sized by the
 * entity's bit count and serializes it. Deserialize unpacks the reply, filters it and turns the
 * scalar into a bool.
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
    public class GetNaturalFocusAvailableFapiCommand : FapiHiCommandBase
    {
        public GetNaturalFocusAvailableFapiCommand(IParStoreAccess parStoreAccess)
            : base(parStoreAccess)
        {
        }

        protected override FapiRequest InitFapiRequest()
        {
            FapiService = ResolveFapiService(NaturalFocusService.ServiceId);
            FapiEntity = ResolveFapiClientOutput(
                FapiService, 
                NaturalFocusService.Version_2_0.ClientOutputs.NaturalFocusAvailable);
            
            FapiProgramSlot = ProgramSlot.SLOT_0;
            FapiWorkmode = Workmode.REALTIME;

            // A single scalar get item is built, its width taken from the resolved entity's bit
            // count.
            var slotBuilder = new FapiSlotBuilder()
                .WithService(FapiService.ServiceId)
                .WithGetOutput(FapiEntity.Id)
                .WithScalar((uint)FapiEntity.NumberOfBits)
                .Done();

            var exchange = InitFapiExchange(slotBuilder);

            return FapiSerializer.Serialize(exchange);
        }

        public override object Deserialize()
        {
            bool isAvailable = false;
            var serializedFapiRequest = DeserializeBase();
            var fapiData = FilterFapiData(serializedFapiRequest);
            // Exactly 1 gives true; 0 and every other value leave the default false.
            if (GetFapiScalarValue(fapiData) == 1)
            {
                isAvailable = true;
            }

            return isAvailable;
        }
    }
}

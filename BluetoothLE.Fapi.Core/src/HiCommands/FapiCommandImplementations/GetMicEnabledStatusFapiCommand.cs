/*
 * Builds a realtime read request for one scalar client input of the mic mode service in program
 * slot 0, and turns the device's reply into a bool. InitFapiRequest resolves the service and the
 * entity and stores them, with the slot and workmode, in inherited properties. It then describes a
 * single get item through the slot builder and serializes the exchange. Deserialize unpacks the
 * reply through the base class, filters it and reads the scalar.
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
    public class GetMicEnabledStatusFapiCommand : FapiHiCommandBase
    {
        public GetMicEnabledStatusFapiCommand(IParStoreAccess parStoreAccess)
            : base(parStoreAccess)
        {
        }

        protected override FapiRequest InitFapiRequest()
        {
            FapiService = ResolveFapiService(MicModeService.ServiceId);
            FapiEntity = ResolveFapiClientInput(
                FapiService, 
                MicModeService.Version_3_0.ClientInputs.MicEnable); 
            
            // Slot 0 and realtime mode are fixed here, so the same setting is always read the same
            // way and the constructor needs no slot or mode argument.
            FapiProgramSlot = ProgramSlot.SLOT_0;
            FapiWorkmode = Workmode.REALTIME;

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
            var serializedFapiRequest = DeserializeBase();
            var fapiData = FilterFapiData(serializedFapiRequest);

            // Any value above zero reads as true and zero as false, unlike the exact == 1 checks
            // used by the other boolean commands in this folder.
            return (int)GetFapiScalarValue(fapiData) > 0;
        }
    }
}

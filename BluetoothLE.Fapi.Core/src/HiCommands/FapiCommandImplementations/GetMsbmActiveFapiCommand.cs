/*
 * Asks whether manual steerable beam mode is active by reading a scalar client status output of
 * that service in program slot 0, in realtime workmode. InitFapiRequest resolves the service and
 * the status-output entity into inherited properties. It then adds one get-output item sized by
 * the entity's bit count and serializes the exchange. Deserialize unpacks the reply and reduces
 * the scalar to a bool.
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
    public class GetMsbmActiveFapiCommand : FapiHiCommandBase
    {
        public GetMsbmActiveFapiCommand(IParStoreAccess parStoreAccess)
            : base(parStoreAccess)
        {
        }
        
        protected override FapiRequest InitFapiRequest()
        {
            FapiService = ResolveFapiService(ManualSteerableBeamService.ServiceId);
            // The entity comes from the service's status outputs, yet the slot item below is built
            // with WithGetOutput.
            FapiEntity = ResolveFapiClientStatusOutput(
                FapiService, 
                ManualSteerableBeamService.Version_1_0.ClientStatusOutputs.MsbmActive);
            
            FapiProgramSlot = ProgramSlot.SLOT_0;
            FapiWorkmode = Workmode.REALTIME;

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
            bool isActive = false;

            var serializedFapiRequest = DeserializeBase();
            var fapiData = FilterFapiData(serializedFapiRequest);
            // Only a value of exactly 1 gives true; 0, 2 or any other number leaves the default
            // false.
            if (GetFapiScalarValue(fapiData) == 1)
            {
                isActive = true;
            }

            return isActive;
        }
    }
}

/*
 * Reads the manual steerable beam's current direction as a raw integer from a scalar client status
 * output in program slot 0, in realtime workmode. The request is built the same way as for the
 * beam's active flag: it resolves the service and entity into inherited properties, adds one
 * get-output scalar sized by the entity and serializes the exchange. Deserialize filters the reply
 * down to that entity's data.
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
    public class GetMsbmDirectionFapiCommand : FapiHiCommandBase
    {
        public GetMsbmDirectionFapiCommand(IParStoreAccess parStoreAccess)
            : base(parStoreAccess)
        {
        }

        protected override FapiRequest InitFapiRequest()
        {
            FapiService = ResolveFapiService(ManualSteerableBeamService.ServiceId);
            FapiEntity = ResolveFapiClientStatusOutput(
                FapiService, 
                ManualSteerableBeamService.Version_1_0.ClientStatusOutputs.MsbmCurrentDirection);
            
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
            var serializedFapiRequest = DeserializeBase();
            var fapiData = FilterFapiData(serializedFapiRequest);
            // The scalar is returned unchanged as an int, with no offset or range check, so
            // callers get whatever number the device reported, boxed as object.
            return (int)GetFapiScalarValue(fapiData);
        }
    }
}

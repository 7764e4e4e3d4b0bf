/*
 * Reads the own voice detection strength, a scalar client input, in program slot 0 with realtime
 * workmode, and returns it as an OvdStrength. InitFapiRequest resolves the service and entity into
 * inherited properties and requests one scalar whose width comes from the entity. Deserialize
 * unpacks the base reply, filters it to that entity and shifts the value before casting.
 */
using BluetoothLE.Fapi.Core.HiCommands.ParStoreData;
using BluetoothLE.Fapi.Core.ParStore;
using Foundation.Core.BusinessLayer.DataStructures.OwnVoiceDetection;

using ProgramSlot = DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.ProgramSlot;
using Workmode = DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.Workmode;
using FapiSlotBuilder = DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiSlotBuilder;
using FapiRequest = DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiRequest;
using FapiExchange = DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiExchange;
using FapiData = DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiData;

namespace BluetoothLE.Fapi.Core.HiCommands.FapiCommandImplementations
{
    /// <summary>
    /// This class is internal, unlike the other commands here, so it can only be created inside its
    /// own assembly.
    /// </summary>
    internal class GetOvdStrengthFapiCommand : FapiHiCommandBase
    {
        public GetOvdStrengthFapiCommand(IParStoreAccess parStoreAccess)
            : base(parStoreAccess)
        {
        }
        
        protected override FapiRequest InitFapiRequest()
        {
            
            FapiService = ResolveFapiService(OwnVoiceDetectionService.ServiceId);
            FapiEntity = ResolveFapiClientInput(
                FapiService, 
                OwnVoiceDetectionService.Version_3_0.ClientInputs.OvdStrength);
            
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
            // Raw 0 maps to the member with underlying value 1, raw 1 to 2 and so on; results that
            // are not defined in the enum are not rejected.
            return (OvdStrength)(GetFapiScalarValue(fapiData) + 1); 
        }
    }
}

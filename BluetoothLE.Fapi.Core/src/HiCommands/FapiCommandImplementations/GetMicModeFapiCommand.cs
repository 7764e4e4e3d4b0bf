/*
 * Reads the current mic mode as a realtime scalar client output of the mic mode service in program
 * slot 0, and maps it onto MicrophoneOperationMode. The request side resolves the service and
 * entity into inherited properties and asks for one scalar whose bit width comes from the entity.
 * The reply side unpacks the base response, filters it and shifts the raw number by one before
 * casting.
 */
using BluetoothLE.Fapi.Core.HiCommands.ParStoreData;
using BluetoothLE.Fapi.Core.ParStore;
using Foundation.Core.BusinessLayer.DataStructures.MicMode;

using ProgramSlot = DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.ProgramSlot;
using Workmode = DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.Workmode;
using FapiSlotBuilder = DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiSlotBuilder;
using FapiRequest = DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiRequest;
using FapiExchange = DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiExchange;
using FapiData = DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiData;

namespace BluetoothLE.Fapi.Core.HiCommands.FapiCommandImplementations
{
    public class GetMicModeFapiCommand : FapiHiCommandBase
    {
        public GetMicModeFapiCommand(IParStoreAccess parStoreAccess)
            : base(parStoreAccess)
        {
        }

        protected override FapiRequest InitFapiRequest()
        {
            FapiService = ResolveFapiService(MicModeService.ServiceId);
            FapiEntity = ResolveFapiClientOutput(
                FapiService, 
                MicModeService.Version_3_0.ClientOutputs.MicMode);
            
            FapiProgramSlot = ProgramSlot.SLOT_0;
            FapiWorkmode = Workmode.REALTIME;

            // This command reads an output entity, so the item is built with WithGetOutput, where
            // the mic-enable command reads an input with WithGetClientInput.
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
            // The raw value is offset by one, so 0 on the wire becomes the enum member with
            // underlying value 1 and 2 becomes 3; the cast does not check that the result is a
            // defined member.
            return (MicrophoneOperationMode)(GetFapiScalarValue(fapiData) + 1);
        }
    }
}

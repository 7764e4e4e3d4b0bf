/*
 * Reads the natural focus strength preset, a scalar client input of the natural focus service, in
 * program slot 0 with realtime workmode, and returns it as a NaturalFocusStrengthPreset. The
 * request resolves the service and entity into inherited properties and builds a single
 * get-client-input item sized by the entity's bit count. Deserialize filters the reply and shifts
 * the raw value before casting.
 */
using BluetoothLE.Fapi.Core.HiCommands.ParStoreData;
using BluetoothLE.Fapi.Core.ParStore;
using Foundation.Core.BusinessLayer.DataStructures.NaturalFocus;

using ProgramSlot = DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.ProgramSlot;
using Workmode = DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.Workmode;
using FapiSlotBuilder = DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiSlotBuilder;
using FapiRequest = DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiRequest;
using FapiExchange = DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiExchange;
using FapiData = DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiData;

namespace BluetoothLE.Fapi.Core.HiCommands.FapiCommandImplementations
{
    public class GetNaturalFocusStrengthPresetFapiCommand : FapiHiCommandBase
    {
        public GetNaturalFocusStrengthPresetFapiCommand(IParStoreAccess parStoreAccess)
            : base(parStoreAccess)
        {
        }        

        protected override FapiRequest InitFapiRequest()
        {            
                FapiService = ResolveFapiService(NaturalFocusService.ServiceId);
                FapiEntity = ResolveFapiClientInput(
                    FapiService, 
                    NaturalFocusService.Version_2_0.ClientInputs.NaturalFocusStrengthPreset);
                
                FapiProgramSlot = ProgramSlot.SLOT_0;
                FapiWorkmode = Workmode.REALTIME;

                // A client input is read here with WithGetClientInput, where the commands that
                // read outputs use WithGetOutput.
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
            // The raw value is offset by one, so 0 becomes the enum member with underlying value 1
            // and 1 becomes 2; the cast does not check that the result is defined in the enum.
            return (NaturalFocusStrengthPreset)(GetFapiScalarValue(fapiData) + 1);                       
        }
    }
}

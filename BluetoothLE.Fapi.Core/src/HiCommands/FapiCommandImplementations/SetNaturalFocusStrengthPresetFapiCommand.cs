/*
 * Sends a natural-focus strength preset to the device by writing a client input. The constructor
 * turns the preset enum into a zero-based number once. InitFapiRequest then resolves the service
 * and the client input, sets the evaluate program slot and normal workmode, and packs that number
 * into a slot sized by the input's bit width before serializing it. Deserialize reads a scalar
 * back from the filtered response and returns it as an int.
 */
using BluetoothLE.Fapi.Core.HiCommands.ParStoreData;
using BluetoothLE.Fapi.Core.ParStore;
using Foundation.Core.BusinessLayer.DataStructures.NaturalFocus;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace BluetoothLE.Fapi.Core.HiCommands.FapiCommandImplementations
{
    public class SetNaturalFocusStrengthPresetFapiCommand : FapiHiCommandBase
    {
        private uint _naturalFocusStrengthPreset;

        public SetNaturalFocusStrengthPresetFapiCommand(IParStoreAccess parStoreAccess, NaturalFocusStrengthPreset naturalFocusStrengthPreset) : base(parStoreAccess)
        {
            _naturalFocusStrengthPreset = ResolvePreset(naturalFocusStrengthPreset);
        }

        private uint ResolvePreset(NaturalFocusStrengthPreset naturalFocusStrengthPreset)
        {
            // The value sent is the enum's underlying value minus one: a preset whose value is 3
            // goes out as 2, and a value of 1 goes out as 0.
            const int faPresetOffset = 1;
            return (uint) naturalFocusStrengthPreset - faPresetOffset;
        }

        protected override FapiRequest InitFapiRequest()
        {
            // The service must be resolved first because the client input is looked up inside it,
            // and FapiEntity then supplies both the input id and the bit width the builder needs.
            FapiService = ResolveFapiService(NaturalFocusService.ServiceId);
            FapiEntity = ResolveFapiClientInput(FapiService, NaturalFocusService.Version_2_0.ClientInputs.NaturalFocusStrengthPreset);

            FapiProgramSlot = ProgramSlot.EVALUATE;
            FapiWorkmode = Workmode.WORKMODE_NORMAL;

            var builder = new FapiSlotBuilder().
                WithService(FapiService.ServiceId).
                WithSetClientInput(FapiEntity.Id).
                WithValue(_naturalFocusStrengthPreset, FapiEntity.NumberOfBits).
                Done();
            var fapiExchange = InitFapiExchange(builder);
            return FapiSerializer.Serialize(fapiExchange);
        }

        public override object Deserialize()
        {
            var fapiResponse = DeserializeBase();
            var fapiData = FilterFapiData(fapiResponse);
            // The scalar taken from the filtered response is cast to int, so callers receive a
            // boxed int.
            return (int)GetFapiScalarValue(fapiData);
        }
    }
}

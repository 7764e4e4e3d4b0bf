/*
 * Enables or disables one indicator sound. The constructor picks a client input name from the
 * Indicator enum and a 0 or 1 from the enable enum; InitFapiRequest resolves that input in service
 * 18 and writes the number as a Set request for slot 15, sized to the entity's bit width.
 * Deserialize returns the scalar in the reply, narrowed to int.
 */
using System;
using Foundation.Core.BusinessLayer.Commands;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace BluetoothLE.Fapi.Core.Fapi.Command.SetCommands
{
    public class SetSystemSoundStateCommand : FapiBleCommandBase<int>
    {
        /// <summary>
        /// 0 for Disable and 1 for Enable, set by ResolveState.
        /// </summary>
        private uint _state;

        /// <summary>
        /// Name of the client input to change, set by ResolveIndicator and looked up in
        /// InitFapiRequest.
        /// </summary>
        private string _selectedIndicator;

        public SetSystemSoundStateCommand(Indicator indicator, EnumSystemSoundEnable state)
        {
            // Both checks run in the constructor; if either argument is undefined it throws, and
            // no object is created.
            ResolveIndicator(indicator);
            ResolveState(state);
        }

        /// <summary>
        /// Six indicators map one to one to client input names; for example VolumeChange selects
        /// IndicatorVolumeChange.
        /// </summary>
        private void ResolveIndicator(Indicator indicator)
        {
            switch (indicator)
            {
                case Indicator.LowBattery:
                    _selectedIndicator = "IndicatorLowBattery";
                    break;
                case Indicator.ProgramChange:
                    _selectedIndicator = "IndicatorProgramChange";
                    break;
                case Indicator.VolumeChange:
                    _selectedIndicator = "IndicatorVolumeChange";
                    break;
                case Indicator.VolumeChangeLimit:
                    _selectedIndicator = "IndicatorVolumeChangeLimit";
                    break;
                case Indicator.VolumeControlPowerOnPosition:
                    _selectedIndicator = "IndicatorVolumeControlPowerOnPosition";
                    break;
                case Indicator.RfOnOff:
                    _selectedIndicator = "IndicatorRfOnOff";
                    break;
                default:
                    throw new ArgumentOutOfRangeException("indicator", indicator, null);
            }
        }

        /// <summary>
        /// Explicit mapping keeps the sent values at 0 and 1 whatever numbers the enum members
        /// hold.
        /// </summary>
        private void ResolveState(EnumSystemSoundEnable state)
        {
            switch (state)
            {
                    case EnumSystemSoundEnable.Disable:
                    _state = 0u;
                    break;
                    case EnumSystemSoundEnable.Enable:
                    _state = 1u;
                    break;
                default:
                    throw new ArgumentOutOfRangeException("state", state, null);
            }
        }

        protected override FapiRequest InitFapiRequest()
        {
            FapiService = ResolveFapiService(18);
            // The same service and the same value path serve every indicator; only the client
            // input changes.
            FapiEntity = ResolveFapiClientInput(FapiService, _selectedIndicator);
            FapiProgramSlot = ProgramSlot.Slot15;
            FapiWorkmode = Workmode.Set;

            var slot = new FapiSlotBuilder()
                .WithService(FapiService.ServiceId)
                .WithSetClientInput(FapiEntity.Id)
                .WithValue(_state, (uint)FapiEntity.NumberOfBits)
                .Done();

            var exchange = InitFapiExchange(slot);

            return FapiSerializer.Serialize(exchange);
        }

        public override int Deserialize()
        {
            var responseData = DeserializeBase();
            var slotToCheck = FilterFapiData(responseData);

            return ((int)GetFapiScalarValue(slotToCheck));
        }
    }
}

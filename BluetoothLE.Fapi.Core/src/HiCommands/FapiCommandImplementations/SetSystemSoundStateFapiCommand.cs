/*
 * Turns one system sound indicator on or off by writing 1 or 0 to the matching client input of the
 * indicators service. The constructor resolves the indicator to an input name and the flag to a
 * number. InitFapiRequest looks the input up by that name within the service and writes the number
 * into a slot as wide as that input, for the evaluate slot in normal workmode. Deserialize returns
 * the response scalar as an int.
 */
using System;
using BluetoothLE.Fapi.Core.HiCommands.ParStoreData;
using BluetoothLE.Fapi.Core.ParStore;
using Foundation.Core.BusinessLayer.Commands;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace BluetoothLE.Fapi.Core.HiCommands.FapiCommandImplementations
{
    public class SetSystemSoundStateFapiCommand : FapiHiCommandBase
    {
        /// <summary>
        /// Holds 1 for enabled and 0 for disabled; it is written as the value of the client input.
        /// </summary>
        private uint _state;  
        /// <summary>
        /// Name of the indicators-service client input for the chosen sound; InitFapiRequest
        /// resolves the input by this name.
        /// </summary>
        private string _selectedIndicator;

        public SetSystemSoundStateFapiCommand(IParStoreAccess parStoreAccess, EnumSystemSoundsState indicator, bool state) : base(parStoreAccess)
        {
            ResolveIndicator(indicator);
            ResolveState(state);
        }


        /// <summary>
        /// Each listed sound maps to its own input name; for example, WirelessChange maps to
        /// IndicatorRfOnOff and BatteryEmpty to IndicatorLowBattery. A value outside the enum
        /// throws from the constructor.
        /// </summary>
        private void ResolveIndicator(EnumSystemSoundsState indicator)
        {
            switch (indicator)
            {
                case EnumSystemSoundsState.BatteryEmpty:
                    _selectedIndicator = IndicatorsService.Version_2_1.ClientInputs.IndicatorLowBattery;
                    break;
                case EnumSystemSoundsState.ProgramSwitch:
                    _selectedIndicator = IndicatorsService.Version_2_1.ClientInputs.IndicatorProgramChange;
                    break;
                case EnumSystemSoundsState.VolumeChange:
                    _selectedIndicator = IndicatorsService.Version_2_1.ClientInputs.IndicatorVolumeChange;
                    break;
                case EnumSystemSoundsState.VolumeChangeReachesLimit:
                    _selectedIndicator = IndicatorsService.Version_2_1.ClientInputs.IndicatorVolumeChangeLimit;
                    break;
                case EnumSystemSoundsState.VolumeControlPowerOnPosition:
                    _selectedIndicator = IndicatorsService.Version_2_1.ClientInputs.IndicatorVolumeControlPowerOnPosition;
                    break;
                case EnumSystemSoundsState.WirelessChange:
                    _selectedIndicator = IndicatorsService.Version_2_1.ClientInputs.IndicatorRfOnOff;
                    break;
                case EnumSystemSoundsState.PowerOn:
                    break;
                default:
                    throw new ArgumentOutOfRangeException("indicator", indicator, null);
            }
        }
        private void ResolveState(bool enableState)
        {
            if (enableState)
            {
                _state = 1;
            }
            else
            {
                _state = 0;
            }
        }
        protected override FapiRequest InitFapiRequest()
        {
            FapiService = ResolveFapiService(IndicatorsService.ServiceId);
            // The input is looked up by _selectedIndicator inside the resolved service, and its
            // bit width sizes the value written below.
            FapiEntity = ResolveFapiClientInput(FapiService, _selectedIndicator);

            FapiProgramSlot = ProgramSlot.EVALUATE;
            FapiWorkmode = Workmode.WORKMODE_NORMAL;

            var builder = new FapiSlotBuilder().
                WithService(FapiService.ServiceId).
                WithSetClientInput(FapiEntity.Id).
                WithValue(_state, FapiEntity.NumberOfBits).
                Done();
            var fapiExchange = InitFapiExchange(builder);
            return FapiSerializer.Serialize(fapiExchange);
        }

        public override object Deserialize()
        {
            var fapiResponse = DeserializeBase();
            var fapiData = FilterFapiData(fapiResponse);
            // The scalar in the filtered response is cast to int before it is returned.
            return (int)GetFapiScalarValue(fapiData);
        }
    }
}

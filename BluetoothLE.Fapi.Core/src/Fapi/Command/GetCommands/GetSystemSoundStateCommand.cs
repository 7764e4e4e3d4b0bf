/*
 * Reads whether one system sound indicator is enabled, picked by the Indicator passed to the
 * constructor. The constructor turns the Indicator into a client input entity name.
 * InitFapiRequest resolves that entity under a fixed service number and asks for its scalar, and
 * Deserialize casts the result to EnumSystemSoundEnable.
 */
using System;
using Foundation.Core.BusinessLayer.Commands;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;


namespace BluetoothLE.Fapi.Core.Fapi.Command.GetCommands
{
    public class GetSystemSoundStateCommand : FapiBleCommandBase<EnumSystemSoundEnable>
    {
        /// <summary>
        /// Holds the entity name from ResolveIndicator, which is set once in the constructor and
        /// read when the request is built.
        /// </summary>
        private string _selectedIndicator;

        public GetSystemSoundStateCommand(Indicator indicator)
        {
            ResolveIndicator(indicator);
        }


        /// <summary>
        /// Six Indicator values are handled, and each maps to the entity with exactly the same name
        /// as the enum member, so IndicatorRfOnOff yields "IndicatorRfOnOff".
        /// </summary>
        private void ResolveIndicator(Indicator indicator)
        {
            switch (indicator)
            {
                case Indicator.IndicatorLowBattery:
                    _selectedIndicator = "IndicatorLowBattery";
                    break;
                case Indicator.IndicatorProgramChange:
                    _selectedIndicator = "IndicatorProgramChange";
                    break;
                case Indicator.IndicatorVolumeChange:
                    _selectedIndicator = "IndicatorVolumeChange";
                    break;
                case Indicator.IndicatorVolumeChangeLimit:
                    _selectedIndicator = "IndicatorVolumeChangeLimit";
                    break;
                case Indicator.IndicatorVolumeControlPowerOnPosition:
                    _selectedIndicator = "IndicatorVolumeControlPowerOnPosition";
                    break;
                case Indicator.IndicatorRfOnOff:
                    _selectedIndicator = "IndicatorRfOnOff";
                    break;
                default:
                    // Any other value throws ArgumentOutOfRangeException in the constructor,
                    // before any request exists.
                    throw new ArgumentOutOfRangeException("indicator", indicator, null);
            }
        }

        protected override FapiRequest InitFapiRequest()
        {
            FapiService = ResolveFapiService(18);
            FapiEntity = ResolveFapiClientInput(FapiService, _selectedIndicator);
            FapiProgramSlot = ProgramSlot.ActuallyUsedProgram;
            FapiWorkmode = Workmode.Realtime;
            var slot = new FapiSlotBuilder()
                .WithService(FapiService.ServiceId)
                .WithGetClientInput(FapiEntity.Id)
                .WithScalar(FapiEntity.NumberOfBits)
                .Done();
            var exchange = InitFapiExchange(slot);
            return FapiSerializer.Serialize(exchange);
        }

        public override EnumSystemSoundEnable Deserialize()
        {
            var response = DeserializeBase();
            var fapiData = FilterFapiData(response);
            // The device's scalar is cast without a check, so a value with no name passes through
            // as a number.
            return (EnumSystemSoundEnable)GetFapiScalarValue(fapiData);
        }
    }
}

/*
 * Reads the state of one chosen indicator from the indicators service and returns it as an
 * EnumSystemSoundEnable. The constructor turns the caller's Indicator into the name of a client
 * input. InitFapiRequest resolves that name and requests it as a scalar client input sized to the
 * entity's bit count. Deserialize filters the response to that entry and converts the scalar to
 * the enum.
 */
using System;
using BluetoothLE.Fapi.Core.HiCommands.ParStoreData;
using BluetoothLE.Fapi.Core.ParStore;
using Foundation.Core.BusinessLayer.Commands;

namespace BluetoothLE.Fapi.Core.HiCommands.FapiCommandImplementations
{
    public class GetSystemSoundStateCommand : FapiHiCommandBase
    {
        /// <summary>
        /// Client input name selected from the Indicator. It is set once in the constructor and
        /// used only by InitFapiRequest.
        /// </summary>
        private string _selectedIndicator;

        public GetSystemSoundStateCommand(IParStoreAccess parStoreAccess, Indicator indicator)
            : base(parStoreAccess)
        {
            ResolveIndicator(indicator);
        }

        /// <summary>
        /// Six Indicator values are supported. Each maps to Indicator plus its own name, except
        /// BluetoothConnection, which maps to IndicatorRfOnOff.
        /// </summary>
        private void ResolveIndicator(Indicator indicator)
        {
            switch (indicator)
            {
                case Indicator.LowBattery:
                    _selectedIndicator = IndicatorsService.Version_2_1.ClientInputs.IndicatorLowBattery;
                    break;
                case Indicator.ProgramChange:
                    _selectedIndicator = IndicatorsService.Version_2_1.ClientInputs.IndicatorProgramChange;
                    break;
                case Indicator.VolumeChange:
                    _selectedIndicator = IndicatorsService.Version_2_1.ClientInputs.IndicatorVolumeChange;
                    break;
                case Indicator.VolumeChangeLimit:
                    _selectedIndicator = IndicatorsService.Version_2_1.ClientInputs.IndicatorVolumeChangeLimit;
                    break;
                case Indicator.VolumeControlPowerOnPosition:
                    _selectedIndicator = IndicatorsService.Version_2_1.ClientInputs.IndicatorVolumeControlPowerOnPosition;
                    break;
                case Indicator.BluetoothConnection:
                    _selectedIndicator = IndicatorsService.Version_2_1.ClientInputs.IndicatorRfOnOff;
                    break;
                // Any other value throws at construction, so no request is ever built for it.
                default:
                    throw new ArgumentOutOfRangeException("indicator", indicator, null);
            }
        }

        protected override DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiRequest InitFapiRequest()
        {
            FapiService = ResolveFapiService(IndicatorsService.ServiceId);
            FapiEntity = ResolveFapiClientInput(FapiService, _selectedIndicator);
            FapiProgramSlot = DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.ProgramSlot.ProgSlotDm;
            FapiWorkmode = DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.Workmode.WmStatus;

            var fapiDataSlot = new DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiSlotBuilder().WithService(FapiService.ServiceId)
                .WithGetClientInput(FapiEntity.Id)
                .WithScalar((uint)FapiEntity.NumberOfBits)
                .Done();

            var startModel = InitFapiExchange(fapiDataSlot);

            return FapiSerializer.Serialize(startModel);
        }

        public override object Deserialize()
        {
            var fapiResponse = DeserializeBase();
            var requestedFapiData = FilterFapiData(fapiResponse);

            // The scalar is cast through int into EnumSystemSoundEnable. A number with no named
            // member still converts without error.
            return (EnumSystemSoundEnable)(int)GetFapiScalarValue(requestedFapiData);
        }
    }
}

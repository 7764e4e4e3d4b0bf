/*
 * Sets the loudness of the indicator sounds. The constructor maps one of six enum levels to the
 * numbers 0 to 5, and InitFapiRequest writes that number as a Set of the IndicatorLoudness client
 * input in service 18, sized to the entity's bit width. Deserialize returns the scalar the device
 * sends back, narrowed to int.
 */
using System;
using Foundation.Core.BusinessLayer.Commands;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace BluetoothLE.Fapi.Core.Fapi.Command.SetCommands
{
    public class SetSystemSoundLoudnessCommand : FapiBleCommandBase<int>
    {
        private uint _loudness;

        public SetSystemSoundLoudnessCommand(IndicatorLoudness loudness)
        {
            ResolveIndicatorLoudness(loudness);
        }

        /// <summary>
        /// The level is mapped explicitly rather than cast, so IndicatorLoudness3 always sends 3
        /// whatever numbers the enum members carry. Any other value throws
        /// ArgumentOutOfRangeException in the constructor.
        /// </summary>
        private void ResolveIndicatorLoudness(IndicatorLoudness loudness)
        {
            switch (loudness)
            {
                case IndicatorLoudness.IndicatorLoudness0:
                    _loudness = 0u;
                    break;
                case IndicatorLoudness.IndicatorLoudness1:
                    _loudness = 1u;
                    break;
                case IndicatorLoudness.IndicatorLoudness2:
                    _loudness = 2u;
                    break;
                case IndicatorLoudness.IndicatorLoudness3:
                    _loudness = 3u;
                    break;
                case IndicatorLoudness.IndicatorLoudness4:
                    _loudness = 4u;
                    break;
                case IndicatorLoudness.IndicatorLoudness5:
                    _loudness = 5u;
                    break;
                default:
                    throw new ArgumentOutOfRangeException("loudness", loudness, null);
            }
        }

        protected override FapiRequest InitFapiRequest()
        {
            FapiService = ResolveFapiService(18);
            FapiEntity = ResolveFapiClientInput(FapiService, "IndicatorLoudness");
            FapiProgramSlot = ProgramSlot.Slot15;
            FapiWorkmode = Workmode.Set;

            // The value is written with the bit width the device reports for this input, so it
            // must fit that width.
            var slot = new FapiSlotBuilder()
                .WithService(FapiService.ServiceId)
                .WithSetClientInput(FapiEntity.Id)
                .WithValue(_loudness, (uint) FapiEntity.NumberOfBits)
                .Done();

            var exchange = InitFapiExchange(slot);

            return FapiSerializer.Serialize(exchange);
        }

        public override int Deserialize()
        {
            var responseData = DeserializeBase();
            var slotToCheck = FilterFapiData(responseData);

            // The reply is read as a scalar, not as command parameters as the command-based set
            // commands do.
            return ((int)GetFapiScalarValue(slotToCheck));
        }
    }
}

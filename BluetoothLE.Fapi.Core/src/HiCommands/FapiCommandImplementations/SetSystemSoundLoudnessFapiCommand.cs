/*
 * Turns an IndicatorLoudness choice into a device value in the constructor, then writes it to the
 * indicators service loudness client input in the evaluation slot under normal work mode. The
 * echoed scalar is read back as an int. An unknown loudness throws in the constructor, so no
 * request is ever built for it.
 */
using System;
using BluetoothLE.Fapi.Core.HiCommands.ParStoreData;
using BluetoothLE.Fapi.Core.ParStore;
using Foundation.Core.BusinessLayer.Commands;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace BluetoothLE.Fapi.Core.HiCommands.FapiCommandImplementations
{
    /// <summary>
    /// Sets how loud indicator sounds are through the indicators service loudness client input.
    /// </summary>
    public class SetSystemSoundLoudnessFapiCommand : FapiHiCommandBase
    {
        /// <summary>
        /// Holds the device value 0 to 5 chosen in the constructor. It is set once there and only
        /// read when the request is built.
        /// </summary>
        private uint _loudness;
        public SetSystemSoundLoudnessFapiCommand(IParStoreAccess parStoreAccess, IndicatorLoudness loudness) : base(parStoreAccess)
        {
            ResolveIndicatorLoudness(loudness);
        }

        /// <summary>
        /// The six loudness options map in order to device values 0 to 5. Off is 0 and
        /// TwoThirdOfMaximumToRange is 5. Any other value throws.
        /// </summary>
        private void ResolveIndicatorLoudness(IndicatorLoudness loudness)
        {
            switch (loudness)
            {
                case IndicatorLoudness.Off:
                    _loudness = 0;
                    break;
                case IndicatorLoudness.OneThirdOfMaximum:
                    _loudness = 1;
                    break;
                case IndicatorLoudness.TwoThirdOfMaximum:
                    _loudness = 2;
                    break;
                case IndicatorLoudness.Maximum:
                    _loudness = 3;
                    break;
                case IndicatorLoudness.Variable:
                    _loudness = 4;
                    break;
                case IndicatorLoudness.TwoThirdOfMaximumToRange:
                    _loudness = 5;
                    break;
                default:
                    throw new ArgumentOutOfRangeException("loudness", loudness, null);

            }
        }

        protected override FapiRequest InitFapiRequest()
        {
            FapiService = ResolveFapiService(IndicatorsService.ServiceId);
            // The service is resolved first, because the client input is looked up within it.
            FapiEntity = ResolveFapiClientInput(FapiService, IndicatorsService.Version_2_1.ClientInputs.IndicatorLoudness);

            FapiProgramSlot = ProgramSlot.EVALUATE;
            FapiWorkmode = Workmode.WORKMODE_NORMAL;

            // The value is written with the entity's own bit width. For example, the largest
            // value, 5, needs at least three bits.
            var builder = new FapiSlotBuilder().
                WithService(FapiService.ServiceId).
                WithSetClientInput(FapiEntity.Id).
                WithValue(_loudness, FapiEntity.NumberOfBits).
                Done();
            var fapiExchange = InitFapiExchange(builder);
            return FapiSerializer.Serialize(fapiExchange);
        }

        public override object Deserialize()
        {
            var fapiResponse = DeserializeBase();
            var fapiData = FilterFapiData(fapiResponse);
            // The echoed scalar comes back boxed as an int and is not mapped back to
            // IndicatorLoudness.
            return (int)GetFapiScalarValue(fapiData);
        }
    }
}

/*
 * Writes an own-voice-detection strength to the device. The constructor maps the eight OvdStrength
 * members onto the numbers 0 to 7 and keeps the result. InitFapiRequest resolves the service and
 * its client input, sets the evaluate slot and normal workmode, and packs the number into a slot
 * as wide as the input's bit count. Deserialize pulls the scalar back out of the filtered
 * response.
 */
using System;
using BluetoothLE.Fapi.Core.HiCommands.ParStoreData;
using BluetoothLE.Fapi.Core.ParStore;
using Foundation.Core.BusinessLayer.DataStructures.OwnVoiceDetection;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace BluetoothLE.Fapi.Core.HiCommands.FapiCommandImplementations
{
    public class SetOvdStrengthFapiCommand : FapiHiCommandBase
    {
        private uint _ovdStrength;

        public SetOvdStrengthFapiCommand(IParStoreAccess parStoreAccess, OvdStrength ovdStrength) : base(parStoreAccess)
        {
            _ovdStrength = ResolveOvdStrength(ovdStrength);
        }

        /// <summary>
        /// Maps Low1 through High2, in order, onto 0 through 7; for example, Medium1 becomes 3. The
        /// mapping is fixed by the case labels, not by the enum's underlying values.
        /// </summary>
        private uint ResolveOvdStrength(OvdStrength ovdStrength)
        {
            uint res = 0;
            switch (ovdStrength)
            {
                case OvdStrength.Low1:
                    res = 0;
                    break;
                case OvdStrength.Low2:
                    res = 1;
                    break;
                case OvdStrength.Low3:
                    res = 2;
                    break;
                case OvdStrength.Medium1:
                    res = 3;
                    break;
                case OvdStrength.Medium2:
                    res = 4;
                    break;
                case OvdStrength.Medium3:
                    res = 5;
                    break;
                case OvdStrength.High1:
                    res = 6;
                    break;
                case OvdStrength.High2:
                    res = 7;
                    break;
                default:
                    // Any other value, including an integer cast to the enum that matches no
                    // listed member, throws here from the constructor, so no command object is
                    // created for it.
                    throw new ArgumentOutOfRangeException("ovdStrength", ovdStrength, null);
            }
            return res;
        }

        protected override FapiRequest InitFapiRequest()
        {
            FapiService = ResolveFapiService(OwnVoiceDetectionService.ServiceId);
            FapiEntity =
                ResolveFapiClientInput(FapiService, OwnVoiceDetectionService.Version_3_0.ClientInputs.OvdStrength);

            FapiProgramSlot = ProgramSlot.EVALUATE;
            FapiWorkmode = Workmode.WORKMODE_NORMAL;

            // The value is written with the resolved input's bit width, so FapiEntity has to be
            // assigned before the builder runs.
            var builder = new FapiSlotBuilder().
                WithService(FapiService.ServiceId).
                WithSetClientInput(FapiEntity.Id).
                WithValue(_ovdStrength, FapiEntity.NumberOfBits).
                Done();
            var fapiExchange = InitFapiExchange(builder);
            return FapiSerializer.Serialize(fapiExchange);
        }

        public override object Deserialize()
        {
            var fapiResponse = DeserializeBase();
            var fapiData = FilterFapiData(fapiResponse);
            // Here the scalar is returned without an int cast, so callers receive whatever type
            // GetFapiScalarValue produces.
            return GetFapiScalarValue(fapiData);
        }
    }
}

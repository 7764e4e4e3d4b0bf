/*
 * Sets the delay before the device starts after power-on, or switches that delay off. The
 * constructor records two things: whether a delay is wanted and, if so, the number for it.
 * InitFapiRequest chooses between two client inputs of the user-control service based on that
 * flag. It writes the number into a slot sized by the chosen input's bit width and serializes it
 * for the evaluate slot in normal workmode. Deserialize returns the response scalar as an int.
 */
using Foundation.Core.BusinessLayer;
using System;
using BluetoothLE.Fapi.Core.HiCommands.ParStoreData;
using BluetoothLE.Fapi.Core.ParStore;
using Foundation.Core.BusinessLayer.Commands;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace BluetoothLE.Fapi.Core.HiCommands.FapiCommandImplementations
{
    public class SetPowerOnDelayFapiCommand : FapiHiCommandBase
    {
        private uint _valueToSet;
        private bool _enableDelay;

        public SetPowerOnDelayFapiCommand(IParStoreAccess parStoreAccess, PowerOnDelay powerOnDelay) : base(parStoreAccess)
        {
            ResolvePowerOnDelay(powerOnDelay);
        }

        /// <summary>
        /// Ten, twenty and thirty seconds map to 0, 1 and 2 with the delay enabled. Off clears the
        /// flag and leaves _valueToSet at its default of 0. Any other value throws from the
        /// constructor.
        /// </summary>
        private void ResolvePowerOnDelay(PowerOnDelay powerOnDelay)
        {
            _enableDelay = true;
            switch (powerOnDelay)
            {
                case PowerOnDelay.TenSeconds:
                    _valueToSet = 0;
                    break;
                case PowerOnDelay.TwentySeconds:
                    _valueToSet = 1;
                    break;
                case PowerOnDelay.ThirtySeconds:
                    _valueToSet = 2;
                    break;
                case PowerOnDelay.Off:
                    _enableDelay = false;
                    break;
                default:
                    throw new ArgumentOutOfRangeException("powerOnDelay", powerOnDelay, null);
            }
        }

        protected override FapiRequest InitFapiRequest()
        {
            FapiService = ResolveFapiService(UserControlService.ServiceId);
            // With a delay, the number goes to the PowerOnDelay input. For Off it goes to the
            // PowerOnDelayEnable input instead, so Off writes 0 to the enable input.
            if (_enableDelay)
            {
                FapiEntity =
                    ResolveFapiClientInput(FapiService, UserControlService.Version_3_1.ClientInputs.PowerOnDelay);
            }
            else
            {
                FapiEntity =
                               ResolveFapiClientInput(FapiService,
                                   UserControlService.Version_3_1.ClientInputs.PowerOnDelayEnable);
            }

            FapiProgramSlot = ProgramSlot.EVALUATE;
            FapiWorkmode = Workmode.WORKMODE_NORMAL;

            // The same builder chain serves both branches; only FapiEntity's id and bit width
            // differ between them.
            var builder = new FapiSlotBuilder().
                WithService(FapiService.ServiceId).
                WithSetClientInput(FapiEntity.Id).
                WithValue(_valueToSet, FapiEntity.NumberOfBits).
                Done();
            var fapiExchange = InitFapiExchange(builder);
            return FapiSerializer.Serialize(fapiExchange);
        }

        public override object Deserialize()
        {
            var fapiResponse = DeserializeBase();
            var fapiData = FilterFapiData(fapiResponse);
            return (int)GetFapiScalarValue(fapiData);
        }
    }
}

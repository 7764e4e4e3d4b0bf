/*
 * Sets the side look narrow focus direction by sending one of five parameterless commands in
 * service 35. The constructor maps the enum to a command name, and InitFapiRequest resolves that
 * name to a command id and serializes a Set request for slot 15. Deserialize returns the first
 * parameter value the device sends back, or -1 when the response holds none.
 */
using System;
using System.Linq;
using Foundation.Core.BusinessLayer.Commands;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace BluetoothLE.Fapi.Core.Fapi.Command.SetCommands
{
    public class SetSideLookNarrowFocusCommand : FapiBleCommandBase<int>
    {
        private string _inputName;

        public SetSideLookNarrowFocusCommand(EnumSlnfState slnf)
        {
            ResolveSlnfValue(slnf);
        }

        /// <summary>
        /// Each enum member maps to its own command name; for example Left selects
        /// SideLookNarrowFocusLeft. Any value outside the five cases throws during construction, so
        /// _inputName is always set once an instance exists.
        /// </summary>
        private void ResolveSlnfValue(EnumSlnfState slnf)
        {
            string selectedInput = string.Empty;

            switch (slnf)
            {
                case EnumSlnfState.Off:
                    selectedInput = "SideLookNarrowFocusOff";
                    break;
                case EnumSlnfState.Front:
                    selectedInput = "SideLookNarrowFocusFront";
                    break;
                case EnumSlnfState.Back:
                    selectedInput = "SideLookNarrowFocusBack";
                    break;
                case EnumSlnfState.Left:
                    selectedInput = "SideLookNarrowFocusLeft";
                    break;
                case EnumSlnfState.Right:
                    selectedInput = "SideLookNarrowFocusRight";
                    break;
                default:
                    throw new ArgumentOutOfRangeException("slnf", slnf, null);
            }

            // Assigned only after the switch, so a throwing default never leaves a partly set
            // field.
            _inputName = selectedInput;
        }

        protected override FapiRequest InitFapiRequest()
        {
            FapiService = ResolveFapiService(35);
            // The direction is carried by which command id is chosen, not by a parameter.
            FapiCommand = ResolveFapiCommand(FapiService, _inputName);
            FapiProgramSlot = ProgramSlot.Slot15;
            FapiWorkmode = Workmode.Set;

            var slot = new FapiSlotBuilder()
                .WithService(FapiService.ServiceId)
                .WithCommand(FapiCommand.CommandId)
                .WithoutParameters()
                .Done();

            var exchange = InitFapiExchange(slot);

            return FapiSerializer.Serialize(exchange);
        }

        public override int Deserialize()
        {
            // -1 is the result when no parameter value comes back.
            int result = -1;
            var responseData = DeserializeBase();
            var slotToCheck = FilterFapiData(responseData);

            var fapiData = GetFapiCommandParameterValue(slotToCheck);

            if (fapiData.Any())
            {
                result = (int) fapiData.ElementAt(0).Value;
            }

            return result;
        }
    }
}

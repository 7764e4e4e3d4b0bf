/*
 * Selects the side-look narrow-focus direction, or turns the feature off, by sending one of five
 * parameterless commands of the user-configurable-features service. The constructor maps the
 * requested state to a command name and keeps it. InitFapiRequest resolves the service and that
 * command and builds a command slot without parameters for the evaluate slot in normal workmode.
 * Deserialize reads back the first command parameter value, or -1 if there is none.
 */
using System;
using System.Linq;
using BluetoothLE.Fapi.Core.HiCommands.ParStoreData;
using BluetoothLE.Fapi.Core.ParStore;
using Foundation.Core.BusinessLayer.Commands;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace BluetoothLE.Fapi.Core.HiCommands.FapiCommandImplementations
{
    public class SetSideLookNarrowFocusFapiCommand : FapiHiCommandBase
    {
        private string _inputName;

        public SetSideLookNarrowFocusFapiCommand(IParStoreAccess parStoreAccess, EnumSlnfState slnf) : base(parStoreAccess)
        {
            ResolveSlnfValue(slnf);
        }

        /// <summary>
        /// Each state has its own command, so the direction is carried by which command is sent
        /// rather than by a parameter; for example, Left sends SideLookNarrowFocusLeft.
        /// </summary>
        private void ResolveSlnfValue(EnumSlnfState slnf)
        {
            string selectedInput;

            switch (slnf)
            {
                case EnumSlnfState.Off:
                    selectedInput = UserConfigurableFeaturesService.Version_2_5.Commands.SideLookNarrowFocusOff.Name;
                    break;
                case EnumSlnfState.Front:
                    selectedInput = UserConfigurableFeaturesService.Version_2_5.Commands.SideLookNarrowFocusFront.Name;
                    break;
                case EnumSlnfState.Back:
                    selectedInput = UserConfigurableFeaturesService.Version_2_5.Commands.SideLookNarrowFocusBack.Name;
                    break;
                case EnumSlnfState.Left:
                    selectedInput = UserConfigurableFeaturesService.Version_2_5.Commands.SideLookNarrowFocusLeft.Name;
                    break;
                case EnumSlnfState.Right:
                    selectedInput = UserConfigurableFeaturesService.Version_2_5.Commands.SideLookNarrowFocusRight.Name;
                    break;
                default:
                    // Values outside the five listed states throw ArgumentOutOfRangeException in
                    // the constructor, before any request is built.
                    throw new ArgumentOutOfRangeException("slnf", slnf, null);
            }
            _inputName = selectedInput;
        }

        protected override FapiRequest InitFapiRequest()
        {
            FapiService = ResolveFapiService(UserConfigurableFeaturesService.ServiceId);
            // The command is looked up by the stored name inside the resolved service, so
            // FapiService must be set before this line.
            FapiCommand = ResolveFapiCommand(FapiService, _inputName);

            FapiProgramSlot = ProgramSlot.EVALUATE;
            FapiWorkmode = Workmode.WORKMODE_NORMAL;

            var builder = new FapiSlotBuilder().
                WithService(FapiService.ServiceId).
                WithCommand(FapiCommand.CommandId).
                WithoutParameters().
                Done();
            var fapiExchange = InitFapiExchange(builder);
            return FapiSerializer.Serialize(fapiExchange);
        }

        public override object Deserialize()
        {
            // Stays -1 if the reply holds no command parameter values; otherwise the first value
            // is cast to int.
            var value = -1;
            var fapiResponse = DeserializeBase();
            var fapiData = FilterFapiData(fapiResponse);
            var fapiCommandData = GetFapiCommandParameterValue(fapiData);
            if (fapiCommandData.Any())
            {
                value = (int)fapiCommandData.ElementAt(0).Value;
            }

            return value;
        }
    }
}

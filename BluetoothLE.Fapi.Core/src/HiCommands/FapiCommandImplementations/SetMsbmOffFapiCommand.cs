/*
 * Builds and decodes the request that turns the manual steerable beam off. The constructor stores
 * nothing beyond what it passes to the base class. InitFapiRequest resolves the beam service and
 * its off command, then sends the command without parameters for the current hearing program in
 * parameter-setting mode. Deserialize returns the first reply parameter as an int, or -1 when the
 * reply has none.
 */
using BluetoothLE.Fapi.Core.HiCommands.ParStoreData;
using BluetoothLE.Fapi.Core.ParStore;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
using System.Linq;

namespace BluetoothLE.Fapi.Core.HiCommands.FapiCommandImplementations
{
    public class SetMsbmOffFapiCommand : FapiHiCommandBase
    {
        public SetMsbmOffFapiCommand(IParStoreAccess parStoreAccess) : base(parStoreAccess)
        {
        }

        protected override FapiRequest InitFapiRequest()
        {
            FapiService = ResolveFapiService(ManualSteerableBeamService.ServiceId);
            FapiCommand = ResolveFapiCommand(FapiService,
                                          ManualSteerableBeamService.Version_1_0.Commands
                                                .MsbmOff.Name);

            FapiProgramSlot = ProgramSlot.CurrentHearingProgram;
            FapiWorkmode = Workmode.ParameterSettingOperatingMode;

            // The off command takes no inputs, so no command input is resolved and the slot is
            // built without parameters.
            var fapiSlot = new FapiSlotBuilder()
                .WithService(FapiService.ServiceId)
                .WithCommand(FapiCommand.CommandId)
                .WithoutParameters()
                .Done();

            var fapiExchange = InitFapiExchange(fapiSlot);
            return FapiSerializer.Serialize(fapiExchange);
        }

        /// <summary>
        /// Returns -1 when the reply carries no command parameters.
        /// </summary>
        public override object Deserialize()
        {
            int returnCode = -1;

            var fapiRequest = DeserializeBase();
            var fapiData = FilterFapiData(fapiRequest);
            var fapiCommandParameters = GetFapiCommandParameterValue(fapiData);
            if (fapiCommandParameters.Any())
            {
                returnCode = (int)fapiCommandParameters.ElementAt(0).Value;
            }

            return returnCode;
        }
    }
}

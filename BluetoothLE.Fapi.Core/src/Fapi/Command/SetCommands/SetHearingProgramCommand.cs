/*
 * Activates a hearing program by sending its number as the single parameter of a user interface
 * command, then reads the first reply parameter as an int. The constructor stores the number as
 * uint. InitFapiRequest resolves the command and its input entity to get the bit width, then
 * serializes the slot. Deserialize falls back to -1 when the reply has no parameters.
 */
using System.Collections.Generic;
using System.Linq;
using BluetoothLE.Core;
using Foundation.Core.BusinessLayer.DataInterfaces;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
using DORVINIX.ZENLANIA.CommunicationFramework.Fapi.FapiUtilities.Contracts;

namespace BluetoothLE.Fapi.Core.Fapi.Command.SetCommands
{
    public class SetHearingProgramCommand : FapiBleCommandBase<int>
    {
        #region Private Member

        private readonly uint _programToBeSet;

        #endregion

        #region Constructor

        public SetHearingProgramCommand(int programToBeSet)
        {
            // No range check is done. In an unchecked context a negative number wraps to a large
            // uint, so -2 becomes 4294967294.
            _programToBeSet = (uint)programToBeSet;
        }

        #endregion

        protected override FapiRequest InitFapiRequest()
        {
            FapiService = ResolveFapiService(ServiceId.UserInterface);
            FapiCommand = ResolveFapiCommand(FapiService, "SetActiveHearingProgram");
            FapiEntity = ResolveFapiCommandInput(FapiService, FapiCommand, "HearingProgram");
            FapiProgramSlot = ProgramSlot.ToolsAndTest;
            FapiWorkmode = Workmode.ReadAndWrite;

            // The single parameter is encoded at the bit width that the resolved HearingProgram
            // input reports.
            var commandParameters = new List<FapiCommandDataDescription>
                                        {
                                            new FapiCommandDataDescription(_programToBeSet, (uint)FapiEntity.NumberOfBits)
                                        };
            var fapiSlot = new FapiSlotBuilder()
                .WithService(FapiService.ServiceId)
                .WithCommand(FapiCommand.CommandId)
                .WithParameters(commandParameters)
                .Done();

            var fapiExchange = InitFapiExchange(fapiSlot);

            return FapiSerializer.Serialize(fapiExchange);
        }

        public override int Deserialize()
        {
            var retVal = -1;

            var base64String = DeserializeBase();

            var requestedFapiData = FilterFapiData(base64String);

            var commandParameters = GetFapiCommandParameterValue(requestedFapiData);

            // With no parameters in the reply the result stays -1. Otherwise the first parameter's
            // Value is cast to int.
            if (commandParameters.Any())
            {
                retVal = (int)commandParameters.ElementAt(0).Value;
            }
            return retVal;
        }
    }
}

/*
 * Sends one volume value as the single parameter of a user interface command, then reads the first
 * parameter of the reply back as an int. The constructor stores the value as uint. InitFapiRequest
 * resolves the command and its input entity to learn the parameter's bit width, then builds and
 * serializes the exchange. Deserialize returns -1 when the filtered reply holds no parameters.
 */
using System.Collections.Generic;
using System.Linq;
using BluetoothLE.Core;
using Foundation.Core.BusinessLayer.DataInterfaces;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
using DORVINIX.ZENLANIA.CommunicationFramework.Fapi.FapiUtilities.Contracts;

namespace BluetoothLE.Fapi.Core.Fapi.Command.SetCommands
{
    public class SetCrosVolumeCommand : FapiBleCommandBase<int>
    {
        #region Private Member

        private readonly uint _volumeToBeSet;

        #endregion

        #region Constructor

        public SetCrosVolumeCommand(int valueToSet)
        {
            // No range check is done here. In an unchecked context a negative argument wraps, so
            // -1 becomes 4294967295.
            _volumeToBeSet = (uint)valueToSet;
        }

        #endregion

        protected override FapiRequest InitFapiRequest()
        {
            FapiService = ResolveFapiService(ServiceId.UserInterface);
            FapiCommand = ResolveFapiCommand(FapiService, "SetCrosVcVolumeForAllHp");
            // The bit width of the single parameter is taken from this input entity.
            FapiEntity = ResolveFapiCommandInput(FapiService, FapiCommand, "CrosVcHp1");
            FapiProgramSlot = ProgramSlot.ToolsAndTest;
            FapiWorkmode = Workmode.ReadAndWrite;

            var commandParameters = new List<FapiCommandDataDescription>
                                        {
                                            new FapiCommandDataDescription(_volumeToBeSet, (uint)FapiEntity.NumberOfBits)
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
            // This stays -1 when the reply carries no command parameters, which keeps an empty
            // reply apart from a real value.
            var retVal = -1;

            var base64String = DeserializeBase();

            var requestedFapiData = FilterFapiData(base64String);

            var commandParameters = GetFapiCommandParameterValue(requestedFapiData);

            if (commandParameters.Any())
            {
                retVal = (int)commandParameters.ElementAt(0).Value;
            }
            return retVal;
        }
    }
}

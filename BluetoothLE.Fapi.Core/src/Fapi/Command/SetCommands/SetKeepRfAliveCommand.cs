/*
 * Configures the radio link keep-alive send interval by sending the enum's numeric value as the
 * single parameter of a Radiolink command, then reads back the first reply parameter. Other
 * commands here map their enums through a switch. RfKeepAlive is instead cast straight to uint, so
 * its underlying values are the values sent. Deserialize returns -1 when the reply has no
 * parameters.
 */
using System.Collections.Generic;
using System.Linq;
using BluetoothLE.Core;
using Foundation.Core.BusinessLayer.Commands;
using Foundation.Core.BusinessLayer.DataInterfaces;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
using DORVINIX.ZENLANIA.CommunicationFramework.Fapi.FapiUtilities.Contracts;

namespace BluetoothLE.Fapi.Core.Fapi.Command.SetCommands
{
    public class SetKeepRfAliveCommand : FapiBleCommandBase<int>
    {
        #region Private Member

        private readonly uint _interval;

        #endregion

        #region Constructor

        public SetKeepRfAliveCommand(RfKeepAlive interval)
        {
            // No validation is done. Any value is cast and sent, including one not declared in
            // RfKeepAlive, so an enum member with underlying value 3 goes out as 3.
            _interval = (uint) interval;
        }

        #endregion

        protected override FapiRequest InitFapiRequest()
        {
            FapiService = ResolveFapiService(ServiceId.Radiolink);
            FapiCommand = ResolveFapiCommand(FapiService, "ConfigureRfKeepAlive");
            FapiEntity = ResolveFapiCommandInput(FapiService, FapiCommand, "KeepAliveSendInterval");
            FapiProgramSlot = ProgramSlot.ToolsAndTest;
            FapiWorkmode = Workmode.ReadAndWrite;

            // The single parameter uses the bit width of the resolved KeepAliveSendInterval input.
            var commandParameters = new List<FapiCommandDataDescription>
                                        {
                                            new FapiCommandDataDescription(_interval, (uint)FapiEntity.NumberOfBits)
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

            // A reply without parameters leaves -1. Otherwise the first parameter's Value is cast
            // to int.
            if (commandParameters.Any())
            {
                retVal = (int)commandParameters.ElementAt(0).Value;
            }
            return retVal;
        }
    }
}

/*
 * Builds and decodes the request that configures the RF keep-alive send interval. The constructor
 * converts the RfKeepAlive enum to its numeric value. InitFapiRequest resolves the wireless
 * service, its configure-keep-alive command and the interval input, then sends that value in the
 * input's bit width for the current hearing program in parameter-setting mode. Deserialize returns
 * the first reply parameter as an int, or -1 if the reply has none.
 */
using BluetoothLE.Fapi.Core.HiCommands.ParStoreData;
using BluetoothLE.Fapi.Core.ParStore;
using Foundation.Core.BusinessLayer.Commands;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
using System.Collections.Generic;
using System.Linq;

namespace BluetoothLE.Fapi.Core.HiCommands.FapiCommandImplementations
{
    public class SetKeepRfAliveFapiCommand : FapiHiCommandBase
    {
        private uint _interval;

        public SetKeepRfAliveFapiCommand(IParStoreAccess parStoreAccess, RfKeepAlive interval) : base(parStoreAccess)
        {
            // The enum member's underlying number is the value that is sent, so renumbering
            // RfKeepAlive members changes the interval the device receives.
            _interval = (uint)interval;
        }

        protected override FapiRequest InitFapiRequest()
        {
            FapiService = ResolveFapiService(WirelessService.ServiceId);
            FapiCommand = ResolveFapiCommand(FapiService,
                                          WirelessService.Version_2_6.Commands
                                                .ConfigureRfKeepAlive.Name);
            FapiEntity = ResolveFapiCommandInput(FapiService,
                                          FapiCommand,
                                          WirelessService.Version_2_6.Commands
                                                .ConfigureRfKeepAlive.CommandInputs.KeepAliveSendInterval);


            FapiProgramSlot = ProgramSlot.CurrentHearingProgram;
            FapiWorkmode = Workmode.ParameterSettingOperatingMode;

            // This command has a single parameter: the interval, sized to the
            // KeepAliveSendInterval input's NumberOfBits.
            var fapiCommandDataDescriptions = new List<FapiCommandDataDescription>
            {
                new FapiCommandDataDescription(_interval, (uint)FapiEntity.NumberOfBits),
            };

            var fapiSlot = new FapiSlotBuilder()
                .WithService(FapiService.ServiceId)
                .WithCommand(FapiCommand.CommandId)
                .WithParameters(fapiCommandDataDescriptions)
                .Done();

            var fapiExchange = InitFapiExchange(fapiSlot);
            return FapiSerializer.Serialize(fapiExchange);
        }

        /// <summary>
        /// Returns -1 when no command parameters come back. Otherwise it returns the first one as
        /// an int.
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

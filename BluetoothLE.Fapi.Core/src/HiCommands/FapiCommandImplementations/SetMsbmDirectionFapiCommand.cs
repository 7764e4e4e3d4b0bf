/*
 * Builds and decodes the request that sets the steering direction of the manual steerable beam.
 * The constructor stores the direction. InitFapiRequest resolves the beam service, its
 * set-direction command and the direction input, then sends the direction in that input's bit
 * width for the current hearing program. Deserialize returns the first reply parameter as an int,
 * or -1 when the reply has none.
 */
using BluetoothLE.Fapi.Core.HiCommands.ParStoreData;
using BluetoothLE.Fapi.Core.ParStore;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
using System.Collections.Generic;
using System.Linq;

namespace BluetoothLE.Fapi.Core.HiCommands.FapiCommandImplementations
{
    public class SetMsbmDirectionFapiCommand : FapiHiCommandBase
    {
        private uint _msbmDirection;

        public SetMsbmDirectionFapiCommand(IParStoreAccess parStoreAccess, int msbmDirection) : base(parStoreAccess)
        {
            // In the default unchecked context the int is reinterpreted as uint, so -1 becomes
            // 4294967295 before it is paired with the input's bit count.
            _msbmDirection = (uint) msbmDirection;
        }

        protected override FapiRequest InitFapiRequest()
        {
            FapiService = ResolveFapiService(ManualSteerableBeamService.ServiceId);
            FapiCommand = ResolveFapiCommand(FapiService,
                                              ManualSteerableBeamService.Version_1_0.Commands
                                                    .MsbmSetDirection.Name);
            FapiEntity = ResolveFapiCommandInput(FapiService,
                                              FapiCommand,
                                              ManualSteerableBeamService.Version_1_0.Commands
                                                    .MsbmSetDirection.CommandInputs.MsbmDirection);

            FapiProgramSlot = ProgramSlot.CurrentHearingProgram;
            FapiWorkmode = Workmode.ParameterSettingOperatingMode;
            
            // This command has one parameter only: the direction, sized to the MsbmDirection
            // input's NumberOfBits.
            var fapiCommandDataDescriptions = new List<FapiCommandDataDescription>
            {
                new FapiCommandDataDescription(_msbmDirection, (uint) FapiEntity.NumberOfBits),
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
        /// A result of -1 means no command parameters were returned. Otherwise the first
        /// parameter's value is returned as an int.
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

/*
 * Builds and decodes the request that switches the active hearing program. The constructor stores
 * the program number and the beep choice. InitFapiRequest resolves the user-configurable-features
 * service, its set-active-program command and two inputs, then sends the program number and a
 * do-not-beep flag, each in its input's bit width. Deserialize returns the first reply parameter
 * as an int, or -1 when there is none.
 */
using Foundation.Core.BusinessLayer.Commands;
using Foundation.Core.BusinessLayer.DataStructures.FapiServiceStructure;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
using BluetoothLE.Fapi.Core.ParStore;
using BluetoothLE.Fapi.Core.HiCommands.ParStoreData;
using System.Collections.Generic;
using System.Linq;

namespace BluetoothLE.Fapi.Core.HiCommands.FapiCommandImplementations
{
    public class SetHearingProgramFapiCommand : FapiHiCommandBase
    {
        private uint _programToBeSet;
        private SoundIndicator _soundIndicator;
        /// <summary>
        /// Filled in InitFapiRequest with the second command input, whose bit width sizes the beep
        /// flag.
        /// </summary>
        private FapiEntityDto _doNotBeepCommandInput;

        public SetHearingProgramFapiCommand(IParStoreAccess parStoreAccess, int programToBeSet, SoundIndicator soundIndicator)
            : base(parStoreAccess)
        {
            _programToBeSet = (uint)programToBeSet;
            _soundIndicator = soundIndicator;
        }

        protected override FapiRequest InitFapiRequest()
        {
            FapiService = ResolveFapiService(UserConfigurableFeaturesService.ServiceId);
            FapiCommand = ResolveFapiCommand(FapiService,
                                            UserConfigurableFeaturesService.Version_2_5.Commands
                                                .SetActiveHearingProgram.Name);
            FapiEntity = ResolveFapiCommandInput(FapiService,
                                            FapiCommand,
                                            UserConfigurableFeaturesService.Version_2_5.Commands
                                                .SetActiveHearingProgram.CommandInputs.HearingProgram);

            // This input is looked up by the literal name "DoNotBeep1", not through the service's
            // named command inputs like the program input above.
            _doNotBeepCommandInput = ResolveFapiCommandInput(FapiService,
                                            FapiCommand,
                                            "DoNotBeep1");

            FapiProgramSlot = ProgramSlot.CurrentHearingProgram;
            FapiWorkmode = Workmode.ParameterSettingOperatingMode;

            var fapiCommandDataDescriptions = new List<FapiCommandDataDescription>
            {
                new FapiCommandDataDescription(_programToBeSet, (uint)FapiEntity.NumberOfBits),
                new FapiCommandDataDescription(
                    (uint)(_soundIndicator == SoundIndicator.BeepOnSwitch ? 0 : 1),
                    (uint)_doNotBeepCommandInput.NumberOfBits)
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
        /// A result of -1 means the reply had no command parameters. Otherwise the first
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

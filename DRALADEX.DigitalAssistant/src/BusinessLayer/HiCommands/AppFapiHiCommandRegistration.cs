/*
 * Registers with the injected HiCommand factory how two high-level commands are turned into FAPI
 * commands: one reads digital assistant context information and one reads whether the digital
 * assistant is enabled. RegisterFapiCommands builds one mapping per HiCommand type, pairs it with
 * a private resolve method, and registers both mappings. When the factory later calls a resolve
 * method, that method creates the FAPI command, appends it to the buffer in the resolve args, and
 * returns that buffer. The parameter store access given to the constructor is passed to every FAPI
 * command created here.
 */
using System.Collections.Generic;
using BluetoothLE.Fapi.Core.HiCommands;
using BluetoothLE.Fapi.Core.ParStore;
using Foundation.Core.BusinessLayer.HiCommands.CommandFactory;
using DRALADEX.DigitalAssistant.BusinessLayer.DataStructures;
using DRALADEX.DigitalAssistant.BusinessLayer.HiCommands.FapiCommandImplementations;
using DRALADEX.DigitalAssistant.BusinessLayer.HiCommands.HiCommandImplementations;

namespace DRALADEX.DigitalAssistant.BusinessLayer.HiCommands
{
    public class AppFapiHiCommandRegistration
    {
        private readonly IParStoreAccess _parStoreAccess;
        private readonly IHiCommandFactory<FapiHiCommandBase> _commandFactory;

        public AppFapiHiCommandRegistration(IParStoreAccess parStoreAccess, IHiCommandFactory<FapiHiCommandBase> commandFactory)
        {
            _parStoreAccess = parStoreAccess;
            _commandFactory = commandFactory;
        }

        /// <summary>
        /// Until this runs, the factory holds no mapping from this class for either HiCommand type,
        /// so it must be called before those commands are resolved.
        /// </summary>
        public void RegisterFapiCommands()
        {
            var getDigitalAssistantContextInformationHiCommandMapping = new HiCommandFactoryMappingBuilder<FapiHiCommandBase>()
                .ForType(typeof(GetDigitalAssistantContextInformationHiCommand))
                .WithResolveFunc(ResolveGetDigitialAssistantContextInformationFapiCommand).Build();

            var getDigitalAssistantEnabledHiCommandMapping = new HiCommandFactoryMappingBuilder<FapiHiCommandBase>()
                .ForType(typeof(GetDigitalAssistantEnabledHiCommand))
                .WithResolveFunc(ResolveGetDigitialAssistantEnabledFapiCommand).Build();
            
            _commandFactory.RegisterCommandFactoryMapping(getDigitalAssistantContextInformationHiCommandMapping);
            _commandFactory.RegisterCommandFactoryMapping(getDigitalAssistantEnabledHiCommandMapping);
        }

        /// <summary>
        /// Returns the same buffer it was given rather than a new list, so FAPI commands already in
        /// the buffer are kept and the new one is appended after them.
        /// </summary>
        private IEnumerable<FapiHiCommandBase> ResolveGetDigitialAssistantEnabledFapiCommand(HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            var hiCmdFapiCmd = new GetDigitalAssistantEnabledFapiCommand(_parStoreAccess);
            var hiCmdBuffer = hiCommandFactoryResolveArgs.HiCommandBuffer;
            hiCmdBuffer.Add(hiCmdFapiCmd);
            return hiCmdBuffer;
        }

        private IEnumerable<FapiHiCommandBase> ResolveGetDigitialAssistantContextInformationFapiCommand(HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            // This method is registered only for GetDigitalAssistantContextInformationHiCommand,
            // and the DTO read from that command is handed to the FAPI command it creates.
            var hiCommand = hiCommandFactoryResolveArgs.HiCommand as GetDigitalAssistantContextInformationHiCommand;
            var digitalAssistantContextInformationDto = hiCommand.DigitalAssistantContextInformationDto;
            var hiCmdFapiCmd = new GetDigitalAssistantContextInformationFapiCommand(_parStoreAccess, digitalAssistantContextInformationDto);
            var hiCmdBuffer = hiCommandFactoryResolveArgs.HiCommandBuffer;
            hiCmdBuffer.Add(hiCmdFapiCmd);
            return hiCmdBuffer;
        }
    }
}

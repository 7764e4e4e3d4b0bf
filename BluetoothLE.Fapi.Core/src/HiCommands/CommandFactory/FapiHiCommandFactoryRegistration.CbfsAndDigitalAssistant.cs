/*
 * Registers how each of a set of HiCommand types is turned into one or two FapiHiCommandBase
 * objects, and holds the resolve functions that do the turning. Each Register method runs a
 * HiCommandFactoryMappingBuilder through ForType, WithResolveFunc and Build, which ties a
 * HiCommand type to one resolver in this class. A resolver casts the args' HiCommand to the
 * expected type and reads the data the FAPI commands need, such as a FrequencyDto, a gain
 * collection or a state value. It builds the commands with the shared _parStoreAccess, adds them
 * to the args' HiCommandBuffer and returns that same buffer. Several operations become a Part1 and
 * Part2 pair built from one FrequencyDto, the gain operations become two commands over adjacent
 * index ranges, and a few resolvers ignore the HiCommand's contents entirely.
 */
using Foundation.Core.BusinessLayer.HiCommands.CommandFactory;
using BluetoothLE.Fapi.Core.HiCommands.FapiCommandImplementations;

namespace BluetoothLE.Fapi.Core.HiCommands.CommandFactory
{
    using System.Collections.Generic;

    public partial class FapiHiCommandFactoryRegistration
    {
        /// <summary>
        /// Resolves a GetGainLimitOffsetsHiCommand into two GetGainLimitOffsetsFapiCommand objects
        /// that split the index span 0 to 47 at 24 and are both given the gain collection taken
        /// from the HiCommand.
        /// </summary>
        private IEnumerable<FapiHiCommandBase> GetGetGainLimitOffsetsFapiCommand(HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            // The `as` cast yields null when HiCommand is any other type, and reading
            // GainValueCollection below would then throw a NullReferenceException, so this
            // resolver must only be reached for GetGainLimitOffsetsHiCommand.
            var command = hiCommandFactoryResolveArgs.HiCommand as Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations.GetGainLimitOffsetsHiCommand;
            // The buffer comes from the args; the method adds to it instead of creating a new list
            // and hands that same object back.
            var hiCommandBuffer = hiCommandFactoryResolveArgs.HiCommandBuffer;

            // Both commands get this one GainValueCollection, each with its own index range, so
            // together they cover a single collection rather than two separate ones.
            var gainValueCollection = command.GainValueCollection;

            // The second range starts at 24, directly after this one's upper bound 23, so the pair
            // reaches from 0 to 47; moving a bound in one call without the matching bound in the
            // other would leave indices in neither range or in both.
            var commandLeft = new GetGainLimitOffsetsFapiCommand(_parStoreAccess, 0, 23, gainValueCollection);
            var commandRight = new GetGainLimitOffsetsFapiCommand(_parStoreAccess, 24, 47, gainValueCollection);
            hiCommandBuffer.Add(commandLeft);
            hiCommandBuffer.Add(commandRight);

            // The value returned is the args' buffer itself, so the caller sees everything it
            // holds, including the two commands just added, not a sequence of only these two.
            return hiCommandBuffer;
        }

        /// <summary>
        /// Register mapping for 'GetPhysicalGainsHiCommand -> GetPhysicalGainsFapiCommand'.
        /// </summary>
        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterGetPhysicalGainsMapping()
        {
            // The builder is configured in three steps: ForType names the HiCommand type this
            // mapping answers to, WithResolveFunc attaches the resolver below as a method group,
            // and Build produces the mapping object that is returned.
            var commandFactoryMapping = new HiCommandFactoryMappingBuilder<FapiHiCommandBase>()
                .ForType(typeof(Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations.GetPhysicalGainsHiCommand))
                .WithResolveFunc(this.GetGetPhysicalGainsFapiCommand)
                .Build();

            return commandFactoryMapping;
        }

        /// <summary>
        /// Same split as the gain-limit resolver: two GetPhysicalGainsFapiCommand objects over 0–23
        /// and 24–47, both given the HiCommand's GainValueCollection.
        /// </summary>
        private IEnumerable<FapiHiCommandBase> GetGetPhysicalGainsFapiCommand(HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            // A HiCommand of another type makes this null, and the GainValueCollection read then
            // throws.
            var command = hiCommandFactoryResolveArgs.HiCommand as Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations.GetPhysicalGainsHiCommand;
            var hiCommandBuffer = hiCommandFactoryResolveArgs.HiCommandBuffer;

            var gainValueCollection = command.GainValueCollection;

            // As in the gain-limit resolver, 24 follows directly after 23, so the two commands
            // together span 0 through 47 with the same collection.
            var commandLeft = new GetPhysicalGainsFapiCommand(_parStoreAccess, 0, 23, gainValueCollection);
            var commandRight = new GetPhysicalGainsFapiCommand(_parStoreAccess, 24, 47, gainValueCollection);
            hiCommandBuffer.Add(commandLeft);
            hiCommandBuffer.Add(commandRight);

            return hiCommandBuffer;
        }

        /// <summary>
        /// Register mapping for 'GetCbfsCr1OffsetHiCommand -> GetCbfsCr1OffsetFapiCommand'.
        /// </summary>
        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterGetCbfsCr1OffsetMapping()
        {
            // Mappings are built anew on every call; nothing is kept in a field, so calling a
            // Register method twice yields two separate mapping objects.
            var commandFactoryMapping = new HiCommandFactoryMappingBuilder<FapiHiCommandBase>()
                .ForType(typeof(Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations.GetCbfsCr1OffsetHiCommand))
                .WithResolveFunc(this.GetGetCbfsCr1OffsetFapiCommand)
                .Build();

            return commandFactoryMapping;
        }

        /// <summary>
        /// One GetCbfsCr1OffsetHiCommand becomes two FAPI commands, Part1 and Part2, built from the
        /// same FrequencyDto.
        /// </summary>
        private IEnumerable<FapiHiCommandBase> GetGetCbfsCr1OffsetFapiCommand(HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            var command = hiCommandFactoryResolveArgs.HiCommand as Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations.GetCbfsCr1OffsetHiCommand;
            var hiCommandBuffer = hiCommandFactoryResolveArgs.HiCommandBuffer;

            // This single FrequencyDto is the only data taken from the HiCommand; both parts are
            // constructed with it and with _parStoreAccess.
            var frequencyDto = command.FrequencyDto;

            var commandPart1 = new GetCbfsCr1OffsetPart1FapiCommand(_parStoreAccess, frequencyDto);
            var commandPart2 = new GetCbfsCr1OffsetPart2FapiCommand(_parStoreAccess, frequencyDto);
            // Part1 is added before Part2, which fixes the order in which the two calls reach the
            // buffer.
            hiCommandBuffer.Add(commandPart1);
            hiCommandBuffer.Add(commandPart2);

            return hiCommandBuffer;
        }

        /// <summary>
        /// Register mapping for 'GetCbfsCr2OffsetHiCommand -> GetCbfsCr2OffsetFapiCommand'.
        /// </summary>
        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterGetCbfsCr2OffsetMapping()
        {
            var commandFactoryMapping = new HiCommandFactoryMappingBuilder<FapiHiCommandBase>()
                .ForType(typeof(Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations.GetCbfsCr2OffsetHiCommand))
                .WithResolveFunc(this.GetGetCbfsCr2OffsetFapiCommand)
                .Build();

            return commandFactoryMapping;
        }

        /// <summary>
        /// Follows the Cr1 resolver with the Cr2 command types: a Part1 and a Part2 command, both
        /// built from the HiCommand's FrequencyDto.
        /// </summary>
        private IEnumerable<FapiHiCommandBase> GetGetCbfsCr2OffsetFapiCommand(HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            // The cast precondition is the same as elsewhere: only a GetCbfsCr2OffsetHiCommand
            // gives a non-null command here.
            var command = hiCommandFactoryResolveArgs.HiCommand as Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations.GetCbfsCr2OffsetHiCommand;
            var hiCommandBuffer = hiCommandFactoryResolveArgs.HiCommandBuffer;

            var frequencyDto = command.FrequencyDto;

            var commandPart1 = new GetCbfsCr2OffsetPart1FapiCommand(_parStoreAccess, frequencyDto);
            var commandPart2 = new GetCbfsCr2OffsetPart2FapiCommand(_parStoreAccess, frequencyDto);
            hiCommandBuffer.Add(commandPart1);
            hiCommandBuffer.Add(commandPart2);

            return hiCommandBuffer;
        }

        /// <summary>
        /// Register mapping for 'GetCbfsEnableHiCommand -> GetCbfsEnableFapiCommand'.
        /// </summary>
        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterGetCbfsEnableMapping()
        {
            var commandFactoryMapping = new HiCommandFactoryMappingBuilder<FapiHiCommandBase>()
                .ForType(typeof(Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations.GetCbfsEnableHiCommand))
                .WithResolveFunc(this.GetGetCbfsEnableFapiCommand)
                .Build();

            return commandFactoryMapping;
        }

        /// <summary>
        /// No cast and no read of the HiCommand: the FAPI command needs only _parStoreAccess, so
        /// the HiCommand's contents cannot change what is produced, and exactly one command is
        /// added.
        /// </summary>
        private IEnumerable<FapiHiCommandBase> GetGetCbfsEnableFapiCommand(HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            var command = new GetCbfsEnableFapiCommand(_parStoreAccess);
            var hiCommandBuffer = hiCommandFactoryResolveArgs.HiCommandBuffer;
            hiCommandBuffer.Add(command);

            return hiCommandBuffer;
        }

        /// <summary>
        /// Register mapping for 'GetCbfsGainOffsetHiCommand -> GetCbfsGainOffsetFapiCommand'.
        /// </summary>
        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterGetCbfsGainOffsetMapping()
        {
            var commandFactoryMapping = new HiCommandFactoryMappingBuilder<FapiHiCommandBase>()
                .ForType(typeof(Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations.GetCbfsGainOffsetHiCommand))
                .WithResolveFunc(this.GetGetCbfsGainOffsetFapiCommand)
                .Build();

            return commandFactoryMapping;
        }

        /// <summary>
        /// Built like the Cr offset getters: Part1 and Part2 of GetCbfsGainOffset, each given the
        /// HiCommand's FrequencyDto.
        /// </summary>
        private IEnumerable<FapiHiCommandBase> GetGetCbfsGainOffsetFapiCommand(HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            var command = hiCommandFactoryResolveArgs.HiCommand as Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations.GetCbfsGainOffsetHiCommand;
            var hiCommandBuffer = hiCommandFactoryResolveArgs.HiCommandBuffer;

            var frequencyDto = command.FrequencyDto;

            var commandPart1 = new GetCbfsGainOffsetPart1FapiCommand(_parStoreAccess, frequencyDto);
            var commandPart2 = new GetCbfsGainOffsetPart2FapiCommand(_parStoreAccess, frequencyDto);
            hiCommandBuffer.Add(commandPart1);
            hiCommandBuffer.Add(commandPart2);

            return hiCommandBuffer;
        }

        /// <summary>
        /// Register mapping for 'SetCbfsCr1OffsetHiCommand -> SetCbfsCr1OffsetFapiCommand'.
        /// </summary>
        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterSetCbfsCr1OffsetMapping()
        {
            var commandFactoryMapping = new HiCommandFactoryMappingBuilder<FapiHiCommandBase>()
                .ForType(typeof(Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations.SetCbfsCr1OffsetHiCommand))
                .WithResolveFunc(this.GetSetCbfsCr1OffsetFapiCommand)
                .Build();

            return commandFactoryMapping;
        }

        /// <summary>
        /// Counterpart of the Cr1 getter for the Set command types, using the same Part1/Part2
        /// split and the FrequencyDto read from the SetCbfsCr1OffsetHiCommand.
        /// </summary>
        private IEnumerable<FapiHiCommandBase> GetSetCbfsCr1OffsetFapiCommand(HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            var command = hiCommandFactoryResolveArgs.HiCommand as Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations.SetCbfsCr1OffsetHiCommand;
            var hiCommandBuffer = hiCommandFactoryResolveArgs.HiCommandBuffer;

            var frequencyDto = command.FrequencyDto;

            // Both Set parts get the same FrequencyDto; if either part's constructor changes what
            // it expects, the other must still accept this same object.
            var commandPart1 = new SetCbfsCr1OffsetPart1FapiCommand(_parStoreAccess, frequencyDto);
            var commandPart2 = new SetCbfsCr1OffsetPart2FapiCommand(_parStoreAccess, frequencyDto);
            hiCommandBuffer.Add(commandPart1);
            hiCommandBuffer.Add(commandPart2);

            return hiCommandBuffer;
        }

        /// <summary>
        /// Register mapping for 'SetCbfsCr2OffsetHiCommand -> SetCbfsCr2OffsetFapiCommand'.
        /// </summary>
        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterSetCbfsCr2OffsetMapping()
        {
            var commandFactoryMapping = new HiCommandFactoryMappingBuilder<FapiHiCommandBase>()
                .ForType(typeof(Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations.SetCbfsCr2OffsetHiCommand))
                .WithResolveFunc(this.GetSetCbfsCr2OffsetFapiCommand)
                .Build();

            return commandFactoryMapping;
        }

        /// <summary>
        /// Same structure as the Cr1 setter, using the Cr2 command types and the FrequencyDto of
        /// the SetCbfsCr2OffsetHiCommand.
        /// </summary>
        private IEnumerable<FapiHiCommandBase> GetSetCbfsCr2OffsetFapiCommand(HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            var command = hiCommandFactoryResolveArgs.HiCommand as Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations.SetCbfsCr2OffsetHiCommand;
            var hiCommandBuffer = hiCommandFactoryResolveArgs.HiCommandBuffer;

            var frequencyDto = command.FrequencyDto;

            var commandPart1 = new SetCbfsCr2OffsetPart1FapiCommand(_parStoreAccess, frequencyDto);
            var commandPart2 = new SetCbfsCr2OffsetPart2FapiCommand(_parStoreAccess, frequencyDto);
            hiCommandBuffer.Add(commandPart1);
            hiCommandBuffer.Add(commandPart2);

            return hiCommandBuffer;
        }

        /// <summary>
        /// Register mapping for 'SetCbfsEnableHiCommand -> SetCbfsEnableFapiCommand'.
        /// </summary>
        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterSetCbfsEnableMapping()
        {
            var commandFactoryMapping = new HiCommandFactoryMappingBuilder<FapiHiCommandBase>()
                .ForType(typeof(Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations.SetCbfsEnableHiCommand))
                .WithResolveFunc(this.GetSetCbfsEnableFapiCommand)
                .Build();

            return commandFactoryMapping;
        }

        /// <summary>
        /// Produces one SetCbfsEnableFapiCommand; the EnabledState read from the HiCommand is
        /// passed straight into it, with no check or conversion here.
        /// </summary>
        private IEnumerable<FapiHiCommandBase> GetSetCbfsEnableFapiCommand(HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            // Unlike the Get variant, this resolver needs the cast because the value comes from
            // the HiCommand; another HiCommand type makes command null and the EnabledState read
            // throws.
            var command = hiCommandFactoryResolveArgs.HiCommand as Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations.SetCbfsEnableHiCommand;
            var value = command.EnabledState;
            var commandPart1 = new SetCbfsEnableFapiCommand(_parStoreAccess, value);
            var hiCommandBuffer = hiCommandFactoryResolveArgs.HiCommandBuffer;
            hiCommandBuffer.Add(commandPart1);

            return hiCommandBuffer;
        }

        /// <summary>
        /// Register mapping for 'SetCbfsGainOffsetHiCommand -> SetCbfsGainOffsetFapiCommand'.
        /// </summary>
        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterSetCbfsGainOffsetMapping()
        {
            var commandFactoryMapping = new HiCommandFactoryMappingBuilder<FapiHiCommandBase>()
                .ForType(typeof(Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations.SetCbfsGainOffsetHiCommand))
                .WithResolveFunc(this.GetSetCbfsGainOffsetFapiCommand)
                .Build();

            return commandFactoryMapping;
        }

        /// <summary>
        /// Same Part1/Part2 split as the other offset setters, here for gain offsets, with both
        /// parts given the HiCommand's FrequencyDto.
        /// </summary>
        private IEnumerable<FapiHiCommandBase> GetSetCbfsGainOffsetFapiCommand(HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            var command = hiCommandFactoryResolveArgs.HiCommand as Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations.SetCbfsGainOffsetHiCommand;
            var hiCommandBuffer = hiCommandFactoryResolveArgs.HiCommandBuffer;

            var frequencyDto = command.FrequencyDto;

            var commandPart1 = new SetCbfsGainOffsetPart1FapiCommand(_parStoreAccess, frequencyDto);
            var commandPart2 = new SetCbfsGainOffsetPart2FapiCommand(_parStoreAccess, frequencyDto);
            // Part1 goes into the buffer ahead of Part2, matching the order used by every split
            // resolver in this class.
            hiCommandBuffer.Add(commandPart1);
            hiCommandBuffer.Add(commandPart2);

            return hiCommandBuffer;
        }

        /// <summary>
        /// Register mapping for 'SetCbfsFreezeUnfreezeHiCommand -> SetCbfsFreezeUnfreezeFapiCommand'.
        /// </summary>
        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterSetCbfsFreezeUnfreezeMapping()
        {
            var commandFactoryMapping = new HiCommandFactoryMappingBuilder<FapiHiCommandBase>()
                .ForType(typeof(Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations.SetCbfsFreezeUnfreezeHiCommand))
                .WithResolveFunc(this.GetSetCbfsFreezeUnfreezeFapiCommand)
                .Build();

            return commandFactoryMapping;
        }

        /// <summary>
        /// Builds one command whose only input besides _parStoreAccess is the HiCommand's
        /// CbfsClass, passed on unchanged.
        /// </summary>
        private IEnumerable<FapiHiCommandBase> GetSetCbfsFreezeUnfreezeFapiCommand(HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            var command = hiCommandFactoryResolveArgs.HiCommand as Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations.SetCbfsFreezeUnfreezeHiCommand;
            // CbfsClass is read without any check, so whatever value the HiCommand carries,
            // including a default one, goes straight into the FAPI command.
            var value = command.CbfsClass;
            var commandPart1 = new SetCbfsFreezeUnfreezeFapiCommand(_parStoreAccess, value);
            var hiCommandBuffer = hiCommandFactoryResolveArgs.HiCommandBuffer;
            hiCommandBuffer.Add(commandPart1);

            return hiCommandBuffer;
        }

        /// <summary>
        /// Register mapping for 'GetDigitalAssistantAvailableHiCommand -> GetDigitalAssistantAvailableFapiCommand'.
        /// </summary>
        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterGetDigitalAssistantAvailableMapping()
        {
            // Maps GetDigitalAssistantAvailableHiCommand to a resolver that, as shown below, needs
            // nothing from the HiCommand beyond its type.
            var commandFactoryMapping = new HiCommandFactoryMappingBuilder<FapiHiCommandBase>()
                .ForType(typeof(Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations.GetDigitalAssistantAvailableHiCommand))
                .WithResolveFunc(this.GetGetDigitalAssistantAvailableFapiCommand)
                .Build();

            return commandFactoryMapping;
        }

        /// <summary>
        /// Ignores the HiCommand and adds a single GetDigitalAssistantAvailableFapiCommand built
        /// only from _parStoreAccess.
        /// </summary>
        private IEnumerable<FapiHiCommandBase> GetGetDigitalAssistantAvailableFapiCommand(HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            var command = new GetDigitalAssistantAvailableFapiCommand(_parStoreAccess);
            var hiCommandBuffer = hiCommandFactoryResolveArgs.HiCommandBuffer;
            hiCommandBuffer.Add(command);

            return hiCommandBuffer;
        }

        /// <summary>
        /// Register mapping for 'GetDigitalAssistantSettingsChangedHiCommand -> GetDigitalAssistantSettingsChangedFapiCommand'.
        /// </summary>
        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterGetDigitalAssistantSettingsChangedMapping()
        {
            var commandFactoryMapping = new HiCommandFactoryMappingBuilder<FapiHiCommandBase>()
                .ForType(typeof(Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations.GetDigitalAssistantSettingsChangedHiCommand))
                .WithResolveFunc(this.GetGetDigitalAssistantSettingsChangedFapiCommand)
                .Build();

            return commandFactoryMapping;
        }

        /// <summary>
        /// Like the availability resolver, it takes no data from the HiCommand and adds one command
        /// constructed from _parStoreAccess alone.
        /// </summary>
        private IEnumerable<FapiHiCommandBase> GetGetDigitalAssistantSettingsChangedFapiCommand(HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            var command = new GetDigitalAssistantSettingsChangedFapiCommand(_parStoreAccess);
            var hiCommandBuffer = hiCommandFactoryResolveArgs.HiCommandBuffer;
            hiCommandBuffer.Add(command);

            return hiCommandBuffer;
        }


        /// <summary>
        /// Register mapping for 'GetDigitalAssistantGuidHiCommand -> GetDigitalAssistantGuidFapiCommand'.
        /// </summary>
        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterGetDigitalAssistantGuidMapping()
        {
            var commandFactoryMapping = new HiCommandFactoryMappingBuilder<FapiHiCommandBase>()
                .ForType(typeof(Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations.GetDigitalAssistantGuidHiCommand))
                .WithResolveFunc(this.GetGetDigitalAssistantGuidFapiCommand)
                .Build();

            return commandFactoryMapping;
        }

        /// <summary>
        /// Also takes no data from the HiCommand; one GetDigitalAssistantGuidFapiCommand is created
        /// with _parStoreAccess and added.
        /// </summary>
        private IEnumerable<FapiHiCommandBase> GetGetDigitalAssistantGuidFapiCommand(HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            var command = new GetDigitalAssistantGuidFapiCommand(_parStoreAccess);
            var hiCommandBuffer = hiCommandFactoryResolveArgs.HiCommandBuffer;
            hiCommandBuffer.Add(command);

            return hiCommandBuffer;
        }

        /// <summary>
        /// Register mapping for 'GetFourBandLevelMeterHiCommand -> GetFourBandLevelMeterFapiCommand'.
        /// </summary>
        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterGetFourBandLevelMeterMapping()
        {
            var commandFactoryMapping = new HiCommandFactoryMappingBuilder<FapiHiCommandBase>()
                .ForType(typeof(Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations.GetFourBandLevelMeterHiCommand))
                .WithResolveFunc(this.GetGetFourBandLevelMeterFapiCommand)
                .Build();

            return commandFactoryMapping;
        }

        /// <summary>
        /// Reads FourBandLevelMeter from the HiCommand and hands it to a single FAPI command, with
        /// no range split and no second part.
        /// </summary>
        private IEnumerable<FapiHiCommandBase> GetGetFourBandLevelMeterFapiCommand(HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            // Only a GetFourBandLevelMeterHiCommand gives a non-null command; any other type makes
            // the FourBandLevelMeter read throw.
            var command = hiCommandFactoryResolveArgs.HiCommand as Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations.GetFourBandLevelMeterHiCommand;
            var fourBandLevelMeter = command.FourBandLevelMeter;
            var commandPart1 = new GetFourBandLevelMeterFapiCommand(_parStoreAccess, fourBandLevelMeter);
            var hiCommandBuffer = hiCommandFactoryResolveArgs.HiCommandBuffer;
            hiCommandBuffer.Add(commandPart1);

            // As with every resolver here, the return value is the args' buffer with the new
            // command added, not a collection holding only that command.
            return hiCommandBuffer;
        }
    }
}

/*
 * Registers factory mappings that turn several high-level HiCommand types into low-level Fapi
 * commands. Each Register...Mapping method builds one HiCommandFactoryMapping, keyed on a single
 * HiCommand type, and points it at a resolver method in this class. A resolver takes the shared
 * command buffer from its resolve args, appends one newly built Fapi command to it, and returns
 * that same buffer. Every command built here receives the class's _unknownStepCallback field. The
 * two configuration resolvers also pass along the configuration object carried by the incoming
 * HiCommand.
 */
using Fapi.Core.Contracts;
using Fapi.Core.Internals.HiCommands.FapiCommandImplementations;
using FapiAccessLayer;
using Foundation.Core.BusinessLayer.HiCommands.CommandFactory;
using Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations;
using System.Collections.Generic;

namespace Fapi.Core.Internals.HiCommands.CommandFactory
{
	internal partial class FapiHiCommandFactoryRegistration
	{
		/// <summary>
		/// This resolver appends a GetMsbmDirectionFapiCommand to the existing list instead of
		/// replacing it. Commands already resolved into the buffer therefore stay ahead of the new
		/// one.
		/// </summary>
		private IEnumerable<FapiHiCommandBase> GetGetMsbmDirectionFapiCommand(
			HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
		{
			IList<FapiHiCommandBase> hiCommandBuffer = hiCommandFactoryResolveArgs.HiCommandBuffer;
			hiCommandBuffer.Add(new GetMsbmDirectionFapiCommand(_unknownStepCallback));
			// The returned sequence is the list from the args itself. The caller sees the addition
			// whether it reads this return value or its own reference to the buffer.
			return hiCommandBuffer;
		}

		/// <summary>
		/// The builder is given the HiCommand type that keys the mapping and the resolver to run,
		/// and Build then produces the finished mapping. Every Register method below follows this
		/// same three-step chain.
		/// </summary>
		private HiCommandFactoryMapping<FapiHiCommandBase> RegisterGetMsbmActiveMapping()
		{
			var hiCommandFactoryMapping =
				new HiCommandFactoryMappingBuilder<FapiHiCommandBase>()
					.ForType(typeof(GetMsbmActiveHiCommand))
					.WithResolveFunc(GetGetMsbmActiveFapiCommand)
					.Build();

			return hiCommandFactoryMapping;
		}

		/// <summary>
		/// The resolver ignores the HiCommand in its args and needs only the buffer and the
		/// callback.
		/// </summary>
		private IEnumerable<FapiHiCommandBase> GetGetMsbmActiveFapiCommand(
			HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
		{
			IList<FapiHiCommandBase> hiCommandBuffer = hiCommandFactoryResolveArgs.HiCommandBuffer;
			hiCommandBuffer.Add(new GetMsbmActiveFapiCommand(_unknownStepCallback));
			return hiCommandBuffer;
		}

		/// <summary>
		/// The key is GetMsbmAllowedHiCommand and the resolver is GetGetMsbmAllowedFapiCommand
		/// below; changing either one changes which command is produced for that type.
		/// </summary>
		private HiCommandFactoryMapping<FapiHiCommandBase> RegisterGetMsbmAllowedMapping()
		{
			var hiCommandFactoryMapping =
				new HiCommandFactoryMappingBuilder<FapiHiCommandBase>()
					.ForType(typeof(GetMsbmAllowedHiCommand))
					.WithResolveFunc(GetGetMsbmAllowedFapiCommand)
					.Build();

			return hiCommandFactoryMapping;
		}

		private IEnumerable<FapiHiCommandBase> GetGetMsbmAllowedFapiCommand(
			HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
		{
			IList<FapiHiCommandBase> hiCommandBuffer = hiCommandFactoryResolveArgs.HiCommandBuffer;
			hiCommandBuffer.Add(new GetMsbmAllowedFapiCommand(_unknownStepCallback));
			return hiCommandBuffer;
		}

		/// <summary>
		/// Maps GetIntelliZoomAvailabilityHiCommand to a resolver that adds one
		/// GetIntelliZoomAvailabilityFapiCommand to the buffer.
		/// </summary>
		private HiCommandFactoryMapping<FapiHiCommandBase> RegisterGetIntelliZoomAvailabilityMapping()
		{
			var hiCommandFactoryMapping =
				new HiCommandFactoryMappingBuilder<FapiHiCommandBase>()
					.ForType(typeof(GetIntelliZoomAvailabilityHiCommand))
					.WithResolveFunc(GetGetIntelliZoomAvailabilityFapiCommand)
					.Build();

			return hiCommandFactoryMapping;
		}

		private IEnumerable<FapiHiCommandBase> GetGetIntelliZoomAvailabilityFapiCommand(
			HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
		{
			IList<FapiHiCommandBase> hiCommandBuffer = hiCommandFactoryResolveArgs.HiCommandBuffer;
			hiCommandBuffer.Add(new GetIntelliZoomAvailabilityFapiCommand(_unknownStepCallback));
			return hiCommandBuffer;
		}

		/// <summary>
		/// Maps GetSideLookAvailableHiCommand to a resolver that adds one
		/// GetSideLookAvailableFapiCommand.
		/// </summary>
		private HiCommandFactoryMapping<FapiHiCommandBase> RegisterGetSideLookAvailableMapping()
		{
			var hiCommandFactoryMapping =
				new HiCommandFactoryMappingBuilder<FapiHiCommandBase>()
					.ForType(typeof(GetSideLookAvailableHiCommand))
					.WithResolveFunc(GetGetSideLookAvailableFapiCommand)
					.Build();

			return hiCommandFactoryMapping;
		}

		private IEnumerable<FapiHiCommandBase> GetGetSideLookAvailableFapiCommand(
			HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
		{
			IList<FapiHiCommandBase> hiCommandBuffer = hiCommandFactoryResolveArgs.HiCommandBuffer;
			hiCommandBuffer.Add(new GetSideLookAvailableFapiCommand(_unknownStepCallback));
			return hiCommandBuffer;
		}

		/// <summary>
		/// Maps GetFittingFormulaHiCommand to its resolver; as with the other parameterless
		/// commands, nothing from the HiCommand is carried over.
		/// </summary>
		private HiCommandFactoryMapping<FapiHiCommandBase> RegisterGetFittingFormulaMapping()
		{
			var hiCommandFactoryMapping =
				new HiCommandFactoryMappingBuilder<FapiHiCommandBase>()
					.ForType(typeof(GetFittingFormulaHiCommand))
					.WithResolveFunc(GetGetFittingFormulaFapiCommand)
					.Build();

			return hiCommandFactoryMapping;
		}

		private IEnumerable<FapiHiCommandBase> GetGetFittingFormulaFapiCommand(
			HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
		{
			IList<FapiHiCommandBase> hiCommandBuffer = hiCommandFactoryResolveArgs.HiCommandBuffer;
			hiCommandBuffer.Add(new GetFittingFormulaFapiCommand(_unknownStepCallback));
			return hiCommandBuffer;
		}

		/// <summary>
		/// Maps ResetStoredFitPacketDataHiCommand to a resolver that queues one
		/// ResetStoredFitPacketDataFapiCommand.
		/// </summary>
		private HiCommandFactoryMapping<FapiHiCommandBase> RegisterResetStoredFitPacketDataMapping()
		{
			var hiCommandFactoryMapping =
				new HiCommandFactoryMappingBuilder<FapiHiCommandBase>()
					.ForType(typeof(ResetStoredFitPacketDataHiCommand))
					.WithResolveFunc(GetResetStoredFitPacketDataFapiCommand)
					.Build();

			return hiCommandFactoryMapping;
		}

		private IEnumerable<FapiHiCommandBase> GetResetStoredFitPacketDataFapiCommand(
			HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
		{
			IList<FapiHiCommandBase> hiCommandBuffer = hiCommandFactoryResolveArgs.HiCommandBuffer;
			hiCommandBuffer.Add(new ResetStoredFitPacketDataFapiCommand(_unknownStepCallback));
			return hiCommandBuffer;
		}

		/// <summary>
		/// The resolver is GetFapiRulesetApplyAllCommand, and it builds a
		/// FapiRulesetApplyAllFapiCommand.
		/// </summary>
		private HiCommandFactoryMapping<FapiHiCommandBase> RegisterFapiRulesetApplyAllMapping()
		{
			var hiCommandFactoryMapping =
				new HiCommandFactoryMappingBuilder<FapiHiCommandBase>()
					.ForType(typeof(FapiRulesetApplyAllHiCommand))
					.WithResolveFunc(GetFapiRulesetApplyAllCommand)
					.Build();

			return hiCommandFactoryMapping;
		}

		private IEnumerable<FapiHiCommandBase> GetFapiRulesetApplyAllCommand(
			HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
		{
			IList<FapiHiCommandBase> hiCommandBuffer = hiCommandFactoryResolveArgs.HiCommandBuffer;
			hiCommandBuffer.Add(new FapiRulesetApplyAllFapiCommand(_unknownStepCallback));
			return hiCommandBuffer;
		}

		/// <summary>
		/// Keys the mapping on GetFapiRulesetHiCommand, whose resolver builds a FapiRuleSetCommand.
		/// </summary>
		private HiCommandFactoryMapping<FapiHiCommandBase> RegisterFapiRulesetVersionMapping()
		{
			var hiCommandFactoryMapping =
				new HiCommandFactoryMappingBuilder<FapiHiCommandBase>()
					.ForType(typeof(GetFapiRulesetHiCommand))
					.WithResolveFunc(GetFapiRulesetCommand)
					.Build();

			return hiCommandFactoryMapping;
		}

		private IEnumerable<FapiHiCommandBase> GetFapiRulesetCommand(
			HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
		{
			IList<FapiHiCommandBase> hiCommandBuffer = hiCommandFactoryResolveArgs.HiCommandBuffer;
			hiCommandBuffer.Add(new FapiRuleSetCommand(_unknownStepCallback));
			return hiCommandBuffer;
		}

		/// <summary>
		/// Unlike most mappings here, the resolver for this one needs data taken from the incoming
		/// command, not just the callback.
		/// </summary>
		private HiCommandFactoryMapping<FapiHiCommandBase> RegisterGetConfigurationFileMapping()
		{
			HiCommandFactoryMapping<FapiHiCommandBase> hiCommandFactoryMapping =
				new HiCommandFactoryMappingBuilder<FapiHiCommandBase>()
					.ForType(typeof(GetConfigurationFileHiCommand))
					.WithResolveFunc(GetGetConfigurationFileFapiCommand)
					.Build();

			return hiCommandFactoryMapping;
		}

		private IEnumerable<FapiHiCommandBase> GetGetConfigurationFileFapiCommand(
			HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
		{
			// The as-cast yields null when HiCommand is some other type, and the next statement
			// reads ConfigFileDto from the result. This resolver therefore expects to receive only
			// GetConfigurationFileHiCommand instances.
			var getConfigurationFileHiCommand = hiCommandFactoryResolveArgs.HiCommand as GetConfigurationFileHiCommand;
			Foundation.Core.BusinessLayer.DataStructures.Configuration.Configuration configuration =
				getConfigurationFileHiCommand.ConfigFileDto;
			IList<FapiHiCommandBase> hiCommandBuffer = hiCommandFactoryResolveArgs.HiCommandBuffer;

			// The Fapi command receives the configuration object from the HiCommand first,
			// followed by the shared callback.
			var getConfigurationFileFapiCommand =
				new GetConfigurationFileFapiCommand(configuration, _unknownStepCallback);

			hiCommandBuffer.Add(getConfigurationFileFapiCommand);
			return hiCommandBuffer;
		}

		/// <summary>
		/// Maps GetProgramSpecificInformationHiCommand to a resolver that, like the
		/// configuration-file one, forwards the command's ConfigFileDto.
		/// </summary>
		private HiCommandFactoryMapping<FapiHiCommandBase> RegisterGetProgramSpecificInformationMapping()
		{
			var hiCommandFactoryMapping =
				new HiCommandFactoryMappingBuilder<FapiHiCommandBase>()
					.ForType(typeof(GetProgramSpecificInformationHiCommand))
					.WithResolveFunc(GetGetProgramSpecificInformationFapiCommand)
					.Build();

			return hiCommandFactoryMapping;
		}

		private IEnumerable<FapiHiCommandBase> GetGetProgramSpecificInformationFapiCommand(
			HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
		{
			// The same precondition holds as in the configuration-file resolver: HiCommand must be
			// a GetProgramSpecificInformationHiCommand, because the result of the as-cast is
			// dereferenced right away.
			var getProgramSpecificInformationHiCommand =
				hiCommandFactoryResolveArgs.HiCommand as GetProgramSpecificInformationHiCommand;
			Foundation.Core.BusinessLayer.DataStructures.Configuration.Configuration configuration =
				getProgramSpecificInformationHiCommand.ConfigFileDto;
			IList<FapiHiCommandBase> hiCommandBuffer = hiCommandFactoryResolveArgs.HiCommandBuffer;

			var getProgramSpecificInformationFapiCommand =
				new GetProgramSpecificInformationFapiCommand(configuration, _unknownStepCallback);

			// Each resolve adds exactly one entry, so for an empty incoming buffer the returned
			// list holds just this command.
			hiCommandBuffer.Add(getProgramSpecificInformationFapiCommand);
			return hiCommandBuffer;
		}
	}
}

/*
 * Reads the configuration of one hearing aid in a hearing system with GATT major version 8 or
 * higher, and records it both on the hearing aid and in the manager's left or right slot.
 * ReadConfigurationAsync runs FAPI discovery, reading the service count and then the service list
 * and storing the list in FapiRepository only when both agree; a mismatch ends the readout with
 * null. It then sends a configuration-file command and a program-specific command in order,
 * passing the ConfigFile from the first into the second, converts the result and stores it by
 * side. Every command is queued through WrapInArgsAndEnqueue on channel 4 and awaited through a
 * completion source set by the queue's callbacks.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BleWrapper.Core;
using BleWrapper.Core.GattConfig.ConfigurationInformation;
using BleWrapper.Core.HIEventArgs;
using BleWrapper.Core.Models;
using BleWrapper.Core.Services;
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.DataStructures;
using Foundation.Core.BusinessLayer.DataStructures.FapiServiceStructure;
using Foundation.Core.BusinessLayer.HiCommands;
using Foundation.Core.BusinessLayer.HiCommands.Builder;
using Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations;
using Foundation.Core.BusinessLayer.Logger;
using Foundation.Core.BusinessLayer.Util.Extension;

namespace BluetoothLE.Core.BusinessLayer.BluetoothManager.ConfigurationManager
{
    public class D11SystemConfigurationManager : ISystemConfigurationManager
    {
        private readonly IHiCommandQueue _hiCommandQueue;

        public HearingSystem HearingSystem { get; }

        /// <summary>
        /// Each side keeps its last successful readout; reading one side leaves the other side's
        /// value unchanged.
        /// </summary>
        public ConfigurationInformation ConfigurationInformationLeft { get; private set; }
        public ConfigurationInformation ConfigurationInformationRight { get; private set; }

        public D11SystemConfigurationManager(HearingSystem hearingSystem, IHiCommandQueue hiCommandQueue)
        {
            _hiCommandQueue = hiCommandQueue;
            HearingSystem = hearingSystem;
        }

        /// <summary>
        /// The GATT version is read from the hearing aid's own device information, so it is checked
        /// for each call.
        /// </summary>
        public async Task<ConfigurationInformation> ReadConfigurationAsync(HearingAid hearingAid, CancellationToken cancellationToken)
        {
            cancellationToken.ThrowIfCancellationRequested();

            if (hearingAid.DeviceInformation.GattVersion.Major < 8)
            {
                throw new NotSupportedException($"Tried to read ConfigFile from a device with GATT Version: {hearingAid.DeviceInformation.GattVersion}");
            }

            // Discovery has to come first, because it supplies
            // FapiRepository.AvailableFapiServices; on failure nothing is stored and null is
            // returned.
            if (!await PerformFapiDiscovery(hearingAid, cancellationToken))
            {
                return null;
            }

            var configFileDto = await GetFapiConfigurationInformation(hearingAid, cancellationToken);
            // The converted information is assigned to the hearing aid before the side check, so
            // it stays set even when the side check throws.
            var configurationInformation = configFileDto.ConvertToConfigurationInformation(hearingAid);
            hearingAid.ConfigurationInformation = configurationInformation;

            switch (hearingAid.DeviceInformation.Side)
            {
                case Side.Left:
                    ConfigurationInformationLeft = hearingAid.ConfigurationInformation;
                    return ConfigurationInformationLeft;
                case Side.Right:
                    ConfigurationInformationRight = hearingAid.ConfigurationInformation;
                    return ConfigurationInformationRight;
                // A hearing aid whose side is neither Left nor Right has already been queried as
                // Gmr by this point and fails only here.
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        /// <summary>
        /// Starts from an empty ConfigFile with an empty program list; each command's result
        /// replaces the working value, and the second command builds on the first one's answer.
        /// </summary>
        private async Task<ConfigFile> GetFapiConfigurationInformation(HearingAid hearingAid, CancellationToken cancellationToken)
        {
            cancellationToken.ThrowIfCancellationRequested();

            // congifguration file
            var configFileDto = new ConfigFile
            {
                ProgramList = new List<Program>()
            };
            var foundationEarSide = GetEarSide(hearingAid);
            var getConfigurationFileHiCommand = new GetConfigurationFileHiCommandBuilder()
                .WithEarSide(foundationEarSide)
                .WithConfigFileDto(configFileDto)
                .Build();
            configFileDto = await WrapInArgsAndEnqueue<ConfigFile>(getConfigurationFileHiCommand, cancellationToken);

            // program specific configuration
            var getProgramSpecificInformationHiCommand= new GetProgramSpecificInformationHiCommandBuilder()
                .WithEarSide(foundationEarSide)
                .WithConfigFileDto(configFileDto)
                .Build();
            configFileDto = await WrapInArgsAndEnqueue<ConfigFile>(getProgramSpecificInformationHiCommand, cancellationToken);
            // Fills only the firmware fields for the hearing aid's own side; the other side's
            // fields keep whatever the commands set.
            ApplyConfigFileParametersFromHearingAidSettings(hearingAid, configFileDto);

            return configFileDto;
        }

        /// <summary>
        /// A Gmr side matches no case, so no firmware version is written.
        /// </summary>
        private void ApplyConfigFileParametersFromHearingAidSettings(HearingAid hearingAid, ConfigFile configFile)
        {
            var earSide = GetEarSide(hearingAid);
            switch (earSide)
            {
                case EnumEarSide.Left:
                    {
                            configFile.FirmwareMajorVersionLeft = hearingAid.DeviceInformation.FirmwareVersion.Major;
                            configFile.FirmwareMinorVersionLeft = hearingAid.DeviceInformation.FirmwareVersion.Minor;
                            break;
                    }
                    
                case EnumEarSide.Right:
                    {
                            configFile.FirmwareMajorVersionRight = hearingAid.DeviceInformation.FirmwareVersion.Major;
                            configFile.FirmwareMinorVersionRight = hearingAid.DeviceInformation.FirmwareVersion.Minor;
                            break;
                    }
            }
        }

        /// <summary>
        /// Asks for the service count, then requests that many services starting at index 0; a
        /// count above 255 wraps in the byte cast, for example 256 becomes 0, and the length
        /// comparison then fails.
        /// </summary>
        private async Task<bool> PerformFapiDiscovery(HearingAid hearingAid, CancellationToken cancellationToken)
        {
            cancellationToken.ThrowIfCancellationRequested();

            // get amount of available FAPI services
            var foundationEarSide = GetEarSide(hearingAid);
            var getFapiServiceCountHiCommand = new GetFapiServiceCountHiCommand(foundationEarSide);
            var serviceCountResult = await WrapInArgsAndEnqueue<int>(getFapiServiceCountHiCommand, cancellationToken);

            // read the FAPI services itself
            var getFapiServicesHiCommand = new GetFapiServicesHiCommand(foundationEarSide, 0,
                (byte)serviceCountResult);
            // ToList gives a new list; the repository receives that list, not the command's own.
            var foundFapiServices =
                (await WrapInArgsAndEnqueue<List<FapiServiceDto>>(getFapiServicesHiCommand, cancellationToken)).ToList();

            // Only an exact match between the reported count and the number of returned services
            // counts as a successful discovery.
            if (foundFapiServices.Count != serviceCountResult)
            {
                return false;
            }

            // set available services
            FapiRepository.AvailableFapiServices = foundFapiServices;

            return true;
        }

        /// <summary>
        /// Each call creates its own completion source, so commands never share a result; the task
        /// completes, faults or cancels exactly once, through whichever callback settles it first.
        /// </summary>
        private async Task<T> WrapInArgsAndEnqueue<T>(IHiCommand hiCommand, CancellationToken cancellationToken)
        {
            cancellationToken.ThrowIfCancellationRequested();

            var taskCompletionSource = new TaskCompletionSource<T>();

            var hiCommandArgs =
                new HiCommandArgsBuilder()
                    .AddHiCommand(hiCommand)
                    .WithCommandIssueCallback(
                        args =>
                        {
                            // The command is marked for discard in every case; the task is faulted
                            // only if the token is already cancelled when the queue issues it.
                            var resolveArgs =
                                new HiCommandIssueResolveArgs {DiscardCommand = true};

                            if (cancellationToken.IsCancellationRequested)
                            {
                                Log.Message("D11 config file readout was cancelled.");
                                taskCompletionSource.TrySetException(new OperationCanceledException());
                            }

                            return Task.FromResult(resolveArgs);
                        })
                    .WithCommandProcessedCallback(args =>
                    {
                        // After this fault, the Try calls that follow change nothing, since the
                        // source has already settled.
                        if (args.IsCancelled)
                        {
                            Log.Message("D11 config file readout was cancelled.");
                            taskCompletionSource.TrySetException(new OperationCanceledException());
                        }

                        // Requires the exact runtime type; a null result, a subtype or a failed
                        // completion falls to the else branch.
                        if (args.CommandResultValue?.GetType() == typeof (T) && args.CompletionSuccessful)
                        {
                            taskCompletionSource.TrySetResult((T) args.CommandResultValue);
                        }

                        else
                        {
                            // Cancels the task, so the awaiting caller receives
                            // TaskCanceledException instead of a default value.
                            taskCompletionSource.TrySetCanceled();
                        }
                    })
                    .WithForcedChannel(HiCommandChannels.Channel4)
                    .WithCancellationToken(cancellationToken)
                    .Build();

            // Enqueue returns immediately; the await below waits for the queue's callback.
            _hiCommandQueue.EnqueueHiCommand(hiCommandArgs);

            return await taskCompletionSource.Task;
        }

        private static EnumEarSide GetEarSide(IHearingAid hearingAid)
        {
            switch(hearingAid.DeviceInformation.Side)
            {
                case BleWrapper.Core.Side.Left:
                    return EnumEarSide.Left;
                case BleWrapper.Core.Side.Right:
                    return EnumEarSide.Right;
                default:
                    // Any side other than Left or Right is sent to the hearing aid as Gmr.
                    return EnumEarSide.Gmr;
                }
        }
    }
}

/*
 * Reads the configuration file of a single hearing aid with GATT major version 8 or higher through
 * queued HI commands, and stores the converted result on that hearing aid. ReadAndSetConfigFile
 * first runs FAPI discovery, which asks for the service count and then the service list, and
 * publishes the list to FapiRepository only when both agree; a mismatch makes it return null. It
 * then sends a configuration-file command and a program-specific command in turn, each building on
 * the ConfigFile the previous step produced, and adds the firmware version for the ear side. Each
 * command goes through WrapInArgsAndEnqueue, which turns the queue's callbacks into one awaitable
 * task on channel 4.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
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

    public class D11ConfigFileManager : IConfigFileManager
    {

        
        
        /// <summary>
        /// Supplied by the caller and checked instead of the hearing aid's own device information.
        /// </summary>
        private readonly Version _gattVersion;
        private readonly IHiCommandQueue _hiCommandQueue;
        private CancellationToken _cancellationToken;
        public HearingAid HearingAid { get; }

        public D11ConfigFileManager(HearingAid hearingAid, Version gattVersion, IHiCommandQueue hiCommandQueue)
        {
            _gattVersion = gattVersion;
            _hiCommandQueue = hiCommandQueue;
            HearingAid = hearingAid;
        }

        /// <summary>
        /// Cancellation is checked before each step, and again by the queue callbacks while a
        /// command is pending.
        /// </summary>
        public async Task<ConfigurationInformation> ReadAndSetConfigFile(CancellationToken cancellationToken)
        {
            cancellationToken.ThrowIfCancellationRequested();

            if (_gattVersion.Major < 8)
            {
                throw new NotSupportedException(
                    $"Tried to read ConfigFile from a device with GATT Version: {_gattVersion}");
            }

            // Discovery must succeed first, because it is the step that fills
            // FapiRepository.AvailableFapiServices.
            if (!await PerformFapiDiscovery(HearingAid, cancellationToken))
            {
                return null;
            }

            var configFileDto = await GetFapiConfigurationInformation(HearingAid, cancellationToken);
            var configurationInformation = configFileDto.ConvertToConfigurationInformation(HearingAid);
            HearingAid.ConfigurationInformation = configurationInformation;

            return configurationInformation;
        }

        /// <summary>
        /// Two commands run strictly in sequence; the second is built from the ConfigFile the first
        /// one returned, not from the empty one created here.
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
            // Rebinds the variable to the command result; if the result is missing or of another
            // type the await throws instead.
            configFileDto = await WrapInArgsAndEnqueue<ConfigFile>(getConfigurationFileHiCommand, cancellationToken);

            // program specific configuration
            var getProgramSpecificInformationHiCommand = new GetProgramSpecificInformationHiCommandBuilder()
                .WithEarSide(foundationEarSide)
                .WithConfigFileDto(configFileDto)
                .Build();
            configFileDto = await WrapInArgsAndEnqueue<ConfigFile>(getProgramSpecificInformationHiCommand, cancellationToken);
            // Firmware versions come from device information, not from the hearing aid's answers.
            ApplyConfigFileParametersFromHearingAidSettings(HearingAid, configFileDto);

            return configFileDto;
        }

        /// <summary>
        /// A side mapped to Gmr matches no case, so no firmware fields are set.
        /// </summary>
        private void ApplyConfigFileParametersFromHearingAidSettings(HearingAid hearingAid, ConfigFile configFile)
        {
            var earSide = GetEarSide(hearingAid);
            switch (earSide)
            {
                case EnumEarSide.Left:
                    configFile.FirmwareMajorVersionLeft = hearingAid.DeviceInformation.FirmwareVersion.Major;
                    configFile.FirmwareMinorVersionLeft = hearingAid.DeviceInformation.FirmwareVersion.Minor;
                    break;
                case EnumEarSide.Right:
                    configFile.FirmwareMajorVersionRight = hearingAid.DeviceInformation.FirmwareVersion.Major;
                    configFile.FirmwareMinorVersionRight = hearingAid.DeviceInformation.FirmwareVersion.Minor;
                    break;
            }
        }

        /// <summary>
        /// Returns false instead of throwing when the service list length differs from the reported
        /// count.
        /// </summary>
        private async Task<bool> PerformFapiDiscovery(HearingAid hearingAid, CancellationToken cancellationToken)
        {
            cancellationToken.ThrowIfCancellationRequested();

            // get amount of available FAPI services
            var foundationEarSide = GetEarSide(hearingAid);
            var getFapiServiceCountHiCommand = new GetFapiServiceCountHiCommand(foundationEarSide);
            // The count arrives as a boxed int, which passes the exact-type check in
            // WrapInArgsAndEnqueue.
            var serviceCountResult = await WrapInArgsAndEnqueue<int>(getFapiServiceCountHiCommand, cancellationToken);

            // read the FAPI services itself
            var getFapiServicesHiCommand = new GetFapiServicesHiCommand(foundationEarSide, 0,
                (byte) serviceCountResult);
            // The list is requested starting at index 0; the byte cast keeps only the low eight
            // bits, so a count of 300 would request 44 services and fail the comparison below.
            var foundFapiServices =
                (await WrapInArgsAndEnqueue<List<FapiServiceDto>>(getFapiServicesHiCommand, cancellationToken))
                    .ToList();

            if (foundFapiServices.Count == serviceCountResult)
            {
                // Set only on success; on failure any earlier value in the repository stays in
                // place.
                FapiRepository.AvailableFapiServices = foundFapiServices;
                return true;
            }

            return false;
        }

        /// <summary>
        /// Maps queue callbacks to one task: already-cancelled work faults it with
        /// OperationCanceledException, a successful result whose runtime type is exactly T
        /// completes it, and anything else, including a null result or a subtype, cancels it.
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
                            // Discard is requested whether or not cancellation has happened; the
                            // task is faulted only when the token is already cancelled.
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
                        // After this fault, the Try calls below have no effect, because a
                        // completion source settles only once.
                        if (args.IsCancelled)
                        {
                            Log.Message("D11 config file readout was cancelled.");
                            taskCompletionSource.TrySetException(new OperationCanceledException());
                        }

                        if (args.CommandResultValue?.GetType() == typeof (T) && args.CompletionSuccessful)
                        {
                            taskCompletionSource.TrySetResult((T) args.CommandResultValue);
                        }

                        else
                        {
                            // A cancelled task makes the await throw TaskCanceledException rather
                            // than return a default value.
                            taskCompletionSource.TrySetCanceled();
                        }
                    })
                    .WithForcedChannel(HiCommandChannels.Channel4)
                    .WithCancellationToken(cancellationToken)
                    .Build();

            // The queue runs the command asynchronously; this method resumes only when a callback
            // settles the source.
            _hiCommandQueue.EnqueueHiCommand(hiCommandArgs);

            return await taskCompletionSource.Task;
        }

        private static EnumEarSide GetEarSide(IHearingAid hearingAid)
        {
            switch (hearingAid.DeviceInformation.Side)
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

/*
 * Turns high-level hearing-instrument requests, mostly setting getters and data-logging reads,
 * into low-level FAPI command objects for this partial factory registration class. Each
 * Register...Mapping method uses the builder to tie one HiCommand type to its resolve method. That
 * resolve method appends one new command to the HiCommandBuffer from the resolve arguments and
 * returns that same list, not a copy. Every command created here receives the shared
 * _unknownStepCallback field. The cross-volume and IntelliZoom resolvers throw
 * NotImplementedException instead of adding a command.
 */
using System;
using System.Collections.Generic;
using Fapi.Core.Contracts;
using Fapi.Core.Internals.HiCommands.FapiCommandImplementations;
using FapiAccessLayer;
using Foundation.Core.BusinessLayer.DataStructures.FapiServiceStructure;
using Foundation.Core.BusinessLayer.HiCommands.CommandFactory;
using Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations;

namespace Fapi.Core.Internals.HiCommands.CommandFactory
{
    internal partial class FapiHiCommandFactoryRegistration
    {
        /// <summary>
        /// Builds the mapping whose resolver is called for PhoneClipRemoteMicHiCommand requests;
        /// each Register method below follows this ForType, WithResolveFunc, Build pattern, and the
        /// type passed to ForType must match the type its resolver casts to.
        /// </summary>
        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterPhoneClipRemoteMicMapping()
        {
            return new HiCommandFactoryMappingBuilder<FapiHiCommandBase>()
                .ForType(typeof (PhoneClipRemoteMicHiCommand))
                .WithResolveFunc(GetPhoneClipRemoteMicFapiCommand)
                .Build();
        }

        /// <summary>
        /// Produces the command that applies the remote microphone state carried by the request;
        /// the request's own mute state is the only input read from it.
        /// </summary>
        private IEnumerable<FapiHiCommandBase> GetPhoneClipRemoteMicFapiCommand(
            HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            // The as cast yields null for any other request type, and the next statement would
            // then throw NullReferenceException, so this resolver depends on being invoked only
            // through its own mapping.
            var phoneClipRemoteMicHiCommand = hiCommandFactoryResolveArgs.HiCommand as PhoneClipRemoteMicHiCommand;
            // The mute state is passed straight through without checking or conversion, and the
            // shared step callback goes with it as for every command in this class.
            var setPhoneClipRemoteMicStateFapiCommand =
                new SetAudioStreamingRemoteMicStateFapiCommand(phoneClipRemoteMicHiCommand.PhoneClipMuteState,
                                                                _unknownStepCallback);
            // The buffer comes from the caller, so the new command is appended after whatever
            // commands are already queued in it.
            IList<FapiHiCommandBase> hiCommandBuffer = hiCommandFactoryResolveArgs.HiCommandBuffer;
            hiCommandBuffer.Add(setPhoneClipRemoteMicStateFapiCommand);

            // Returning the buffer itself means the result holds every earlier entry plus the new
            // one; for example, a buffer holding two commands comes back with three.
            return hiCommandBuffer;
        }

        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterGetVolumeMapping()
        {
            return new HiCommandFactoryMappingBuilder<FapiHiCommandBase>()
                .ForType(typeof (GetVolumeHiCommand))
                .WithResolveFunc(GetGetVolumeFapiCommand)
                .Build();
        }

        /// <summary>
        /// Reads nothing from the request; every volume query becomes the same command built with a
        /// fixed first argument.
        /// </summary>
        private IEnumerable<FapiHiCommandBase> GetGetVolumeFapiCommand(
            HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            // The constant 15 is used for every request regardless of its contents, so changing it
            // affects all volume reads.
            var getVolumeFapiCommand = new GetVolumeFapiCommand(15,
                                                                 _unknownStepCallback);
            IList<FapiHiCommandBase> hiCommandBuffer = hiCommandFactoryResolveArgs.HiCommandBuffer;
            hiCommandBuffer.Add(getVolumeFapiCommand);

            return hiCommandBuffer;
        }

        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterGetCrossVolumeMapping()
        {
            return new HiCommandFactoryMappingBuilder<FapiHiCommandBase>()
                .ForType(typeof(GetCrossVolumeHiCommand))
                .WithResolveFunc(GetGetCrossVolumeFapiCommand)
                .Build();
        }

        /// <summary>
        /// No low-level command is built for cross-volume reads, and resolving one fails at call
        /// time rather than when the mapping is registered.
        /// </summary>
        private IEnumerable<FapiHiCommandBase> GetGetCrossVolumeFapiCommand(
            HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            // The exception message names the requested HiCommandType via String.Format, and the
            // buffer is left unchanged because the throw happens before any Add.
            throw new NotImplementedException(String.Format("{0} is not mapped", hiCommandFactoryResolveArgs.HiCommandType));
        }

        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterGetFapiProtocolVersionMapping()
        {
            return new HiCommandFactoryMappingBuilder<FapiHiCommandBase>()
                .ForType(typeof(GetFapiProtocolVersionHiCommand))
                .WithResolveFunc(GetGetFapiProtocolVersionFapiCommand)
                .Build();
        }

        /// <summary>
        /// Needs no data from the request; the protocol version command is built only from the
        /// shared callback.
        /// </summary>
        private IEnumerable<FapiHiCommandBase> GetGetFapiProtocolVersionFapiCommand(
            HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            var fapiProtocolVersionFapiCommand = new FapiProtocolVersionFapiCommand(_unknownStepCallback);
            IList<FapiHiCommandBase> hiCommandBuffer = hiCommandFactoryResolveArgs.HiCommandBuffer;
            hiCommandBuffer.Add(fapiProtocolVersionFapiCommand);

            return hiCommandBuffer;
        }

        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterGetFapiServicesMapping()
        {
            return new HiCommandFactoryMappingBuilder<FapiHiCommandBase>()
                .ForType(typeof(GetFapiServicesHiCommand))
                .WithResolveFunc(GetGetFapiServicesFapiCommand)
                .Build();
        }

        /// <summary>
        /// Queries service descriptions for the index range given by the request's From and To
        /// bytes.
        /// </summary>
        private IEnumerable<FapiHiCommandBase> GetGetFapiServicesFapiCommand(
            HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            var getFapiServicesHiCommand = hiCommandFactoryResolveArgs.HiCommand as GetFapiServicesHiCommand;
            // Both bounds are bytes, so each lies in 0 to 255; this method passes them on without
            // checking that From is not greater than To.
            byte firstFapiServiceIndex = getFapiServicesHiCommand.From;
            byte lastFapiServiceIndex = getFapiServicesHiCommand.To;

            IList<FapiHiCommandBase> hiCommandBuffer = hiCommandFactoryResolveArgs.HiCommandBuffer;
            // A new, empty list is created on every resolve and handed to the command; this method
            // keeps no other reference to it after returning.
            IList<FapiServiceDto> fapiServiceDescriptions = new List<FapiServiceDto>();
            // Argument order is first index, last index, the description list, then the callback.
            var fapiServiceDescriptionsFapiCommand = new FapiServiceDescriptionsFapiCommand(firstFapiServiceIndex,
                lastFapiServiceIndex, fapiServiceDescriptions, _unknownStepCallback);
            hiCommandBuffer.Add(fapiServiceDescriptionsFapiCommand);

            return hiCommandBuffer;
        }

        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterGetFirmwareVersionMapping()
        {
            return new HiCommandFactoryMappingBuilder<FapiHiCommandBase>()
                .ForType(typeof (GetFirmwareVersionHiCommand))
                .WithResolveFunc(GetGetFirmwareVersionFapiCommand)
                .Build();
        }

        /// <summary>
        /// Like the other parameterless getters, this resolver ignores the request and appends a
        /// single firmware version command.
        /// </summary>
        private IEnumerable<FapiHiCommandBase> GetGetFirmwareVersionFapiCommand(
            HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            var firmwareVersionFapiCommand = new FirmwareVersionFapiCommand(_unknownStepCallback);
            IList<FapiHiCommandBase> hiCommandBuffer = hiCommandFactoryResolveArgs.HiCommandBuffer;
            hiCommandBuffer.Add(firmwareVersionFapiCommand);

            return hiCommandBuffer;
        }

        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterGetFourBandEqualizerMapping()
        {
            return new HiCommandFactoryMappingBuilder<FapiHiCommandBase>()
                .ForType(typeof (GetFourBandEqualizerHiCommand))
                .WithResolveFunc(GetGetFourBandEqualizerFapiCommand)
                .Build();
        }

        /// <summary>
        /// Equalizer reads need no request data, so only the shared callback is supplied.
        /// </summary>
        private IEnumerable<FapiHiCommandBase> GetGetFourBandEqualizerFapiCommand(
            HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            var getFourBandEqualizerFapiCommand = new GetFourBandEqualizerFapiCommand(_unknownStepCallback);
            IList<FapiHiCommandBase> hiCommandBuffer = hiCommandFactoryResolveArgs.HiCommandBuffer;
            hiCommandBuffer.Add(getFourBandEqualizerFapiCommand);

            return hiCommandBuffer;
        }

        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterGetIntelliZoomMapping()
        {
            return new HiCommandFactoryMappingBuilder<FapiHiCommandBase>()
                .ForType(typeof(GetIntelliZoomHiCommand))
                .WithResolveFunc(GetGetIntelliZoomFapiCommand)
                .Build();
        }

        /// <summary>
        /// Same not-mapped behaviour as the cross-volume resolver: the request is rejected with
        /// NotImplementedException and nothing is added to the buffer.
        /// </summary>
        private IEnumerable<FapiHiCommandBase> GetGetIntelliZoomFapiCommand(
            HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            throw new NotImplementedException(String.Format("{0} is not mapped", hiCommandFactoryResolveArgs.HiCommandType));
        }

        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterGetLowBatteryIntervalMapping()
        {
            return new HiCommandFactoryMappingBuilder<FapiHiCommandBase>()
                .ForType(typeof (GetLowBatteryIntervalHiCommand))
                .WithResolveFunc(GetGetLowBatteryIntervalFapiCommand)
                .Build();
        }

        /// <summary>
        /// The low battery interval request is served by a battery indicator interval command, so
        /// the names differ between the two layers.
        /// </summary>
        private IEnumerable<FapiHiCommandBase> GetGetLowBatteryIntervalFapiCommand(
            HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            // The command takes only the callback; no interval value is read from the request.
            var getBatteryIndicatorIntervalFapiCommand = new GetBatteryIndicatorIntervalFapiCommand(_unknownStepCallback);
            IList<FapiHiCommandBase> hiCommandBuffer = hiCommandFactoryResolveArgs.HiCommandBuffer;
            hiCommandBuffer.Add(getBatteryIndicatorIntervalFapiCommand);

            return hiCommandBuffer;
        }

        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterGetMicMuteMapping()
        {
            return new HiCommandFactoryMappingBuilder<FapiHiCommandBase>()
                .ForType(typeof (GetMicMuteHiCommand))
                .WithResolveFunc(GetGetMicMuteFapiCommand)
                .Build();
        }

        /// <summary>
        /// A mic mute query is answered by a command that reads the microphone enabled status
        /// rather than a command named for mute.
        /// </summary>
        private IEnumerable<FapiHiCommandBase> GetGetMicMuteFapiCommand(
            HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            var getMicMuteFapiCommand = new GetMicEnabledStatusFapiCommand(_unknownStepCallback);
            IList<FapiHiCommandBase> hiCommandBuffer = hiCommandFactoryResolveArgs.HiCommandBuffer;
            hiCommandBuffer.Add(getMicMuteFapiCommand);

            return hiCommandBuffer;
        }

        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterGetPowerOnDelayMapping()
        {
            return new HiCommandFactoryMappingBuilder<FapiHiCommandBase>()
                .ForType(typeof (GetPowerOnDelayHiCommand))
                .WithResolveFunc(GetGetPowerOnDelayFapiCommand)
                .Build();
        }

        /// <summary>
        /// Power-on delay reads carry no parameters, so the request is not cast or inspected.
        /// </summary>
        private IEnumerable<FapiHiCommandBase> GetGetPowerOnDelayFapiCommand(
            HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            var getPowerOnDelayFapiCommand = new GetPowerOnDelayFapiCommand(_unknownStepCallback);
            IList<FapiHiCommandBase> hiCommandBuffer = hiCommandFactoryResolveArgs.HiCommandBuffer;
            hiCommandBuffer.Add(getPowerOnDelayFapiCommand);

            return hiCommandBuffer;
        }

        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterGetProgramMapping()
        {
            return new HiCommandFactoryMappingBuilder<FapiHiCommandBase>()
                .ForType(typeof(GetProgramHiCommand))
                .WithResolveFunc(GetGetProgramFapiCommand)
                .Build();
        }

        /// <summary>
        /// The current program query becomes a single hearing program read command.
        /// </summary>
        private IEnumerable<FapiHiCommandBase> GetGetProgramFapiCommand(
            HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            var getHearingProgramFapiCommand = new GetHearingProgramFapiCommand(_unknownStepCallback);
            IList<FapiHiCommandBase> hiCommandBuffer = hiCommandFactoryResolveArgs.HiCommandBuffer;
            hiCommandBuffer.Add(getHearingProgramFapiCommand);

            return hiCommandBuffer;
        }

        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterGetRecMuteMapping()
        {
            return new HiCommandFactoryMappingBuilder<FapiHiCommandBase>()
                .ForType(typeof (GetRecMuteHiCommand))
                .WithResolveFunc(GetGetRecMuteFapiCommand)
                .Build();
        }

        /// <summary>
        /// A receiver mute query is mapped to the receiver mute state command.
        /// </summary>
        private IEnumerable<FapiHiCommandBase> GetGetRecMuteFapiCommand(
            HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            var getRecMuteFapiCommand = new GetReceiverMuteStateFapiCommand(_unknownStepCallback);
            IList<FapiHiCommandBase> hiCommandBuffer = hiCommandFactoryResolveArgs.HiCommandBuffer;
            hiCommandBuffer.Add(getRecMuteFapiCommand);

            return hiCommandBuffer;
        }

        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterGetSoftwareRevisionMapping()
        {
            return new HiCommandFactoryMappingBuilder<FapiHiCommandBase>()
                .ForType(typeof (GetSoftwareRevisionHiCommand))
                .WithResolveFunc(GetGetSoftwareRevisionFapiCommand)
                .Build();
        }

        /// <summary>
        /// A software revision request is resolved to the RF firmware command, not to the firmware
        /// version command used by the firmware version mapping above.
        /// </summary>
        private IEnumerable<FapiHiCommandBase> GetGetSoftwareRevisionFapiCommand(
            HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            var rfFirmwareFapiCommand = new RfFirmwareFapiCommand(_unknownStepCallback);
            IList<FapiHiCommandBase> hiCommandBuffer = hiCommandFactoryResolveArgs.HiCommandBuffer;
            hiCommandBuffer.Add(rfFirmwareFapiCommand);

            return hiCommandBuffer;
        }

        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterGetRandomHearingInstrumentIdentifierMapping()
        {
            return new HiCommandFactoryMappingBuilder<FapiHiCommandBase>()
                .ForType(typeof (GetRandomHearingInstrumentIdentifierHiCommand))
                .WithResolveFunc(GetGetRandomHearingInstrumentIdentifierFapiCommand)
                .Build();
        }

        /// <summary>
        /// Appends the command that reads the random hearing instrument identifier; the request
        /// supplies no data.
        /// </summary>
        private IEnumerable<FapiHiCommandBase> GetGetRandomHearingInstrumentIdentifierFapiCommand(
            HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            var getRandomHearingInstrumentIdentifierFapiCommand = new GetRandomHearingInstrumentIdentifierFapiCommand(_unknownStepCallback);
            IList<FapiHiCommandBase> hiCommandBuffer = hiCommandFactoryResolveArgs.HiCommandBuffer;
            hiCommandBuffer.Add(getRandomHearingInstrumentIdentifierFapiCommand);

            return hiCommandBuffer;
        }

        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterGetDataLoggingMapping()
        {
            return new HiCommandFactoryMappingBuilder<FapiHiCommandBase>()
                .ForType(typeof(GetDataLoggingHiCommand))
                .WithResolveFunc(GetGetDataLoggingFapiCommand)
                .Build();
        }

        /// <summary>
        /// Unlike most getters here, this resolver reads data from the request and passes its
        /// DataLoggingDto into the command.
        /// </summary>
        private IEnumerable<FapiHiCommandBase> GetGetDataLoggingFapiCommand(
            HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            // As with the other casts, a request of another type would make the cast null and the
            // next line throw NullReferenceException.
            var getDataLoggingHiCommand = hiCommandFactoryResolveArgs.HiCommand as GetDataLoggingHiCommand;
            var dataLoggingDto = getDataLoggingHiCommand.DataLoggingDto;

            // The DTO taken from the request is passed on unchanged, together with the shared
            // callback.
            var getDataLoggingFapiCommand = new GetDataLoggingFapiCommand(dataLoggingDto, _unknownStepCallback);
            IList<FapiHiCommandBase> hiCommandBuffer = hiCommandFactoryResolveArgs.HiCommandBuffer;
            hiCommandBuffer.Add(getDataLoggingFapiCommand);

            return hiCommandBuffer;
        }

        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterGetDataLoggingInformationMapping()
        {
            return new HiCommandFactoryMappingBuilder<FapiHiCommandBase>()
                .ForType(typeof (GetDataLoggingInformationHiCommand))
                .WithResolveFunc(GetGetDataLoggingInformationFapiCommand)
                .Build();
        }

        /// <summary>
        /// Builds the data-logging information read from the request's DataLoggingDto, following
        /// the same cast, build, append and return steps as the data-logging resolver above.
        /// </summary>
        private IEnumerable<FapiHiCommandBase> GetGetDataLoggingInformationFapiCommand(
            HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            // Relies on the mapping to deliver only GetDataLoggingInformationHiCommand; for any
            // other type the cast is null and the property access in the constructor call throws.
            var getDataLoggingInformationHiCommand =
                hiCommandFactoryResolveArgs.HiCommand as GetDataLoggingInformationHiCommand;

            var getDataLoggingInformationFapiCommand =
                new GetDataLoggingInformationFapiCommand(getDataLoggingInformationHiCommand.DataLoggingDto,
                    _unknownStepCallback);
            // Appended last, after anything the caller already placed in the shared buffer, and
            // the whole buffer is returned.
            IList<FapiHiCommandBase> hiCommandBuffer = hiCommandFactoryResolveArgs.HiCommandBuffer;
            hiCommandBuffer.Add(getDataLoggingInformationFapiCommand);

            return hiCommandBuffer;
        }
    }
}

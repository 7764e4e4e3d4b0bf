/*
 * Turns high-level commands for volume, streaming, sound settings and device queries into FAPI
 * command objects. Each Register method builds a HiCommandFactoryMapping that ties one HiCommand
 * type to a resolver method. A resolver casts the incoming command, reads its properties and
 * builds FAPI commands, most of them with the shared _parStoreAccess. It then appends them to the
 * HiCommandBuffer carried in the resolve args and returns that same buffer. Volume setters invert
 * the level against 15 before it is sent, and the service-description query is split into ranged
 * chunks.
 */
using Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations;
using System;
using System.Collections.Generic;
using BluetoothLE.Fapi.Core.HiCommands.FapiCommandImplementations;
using BluetoothLE.Fapi.Core.ParStore;
using Foundation.Core.BusinessLayer.HiCommands;
using Foundation.Core.BusinessLayer.HiCommands.CommandFactory;

namespace BluetoothLE.Fapi.Core.HiCommands.CommandFactory
{
    public partial class FapiHiCommandFactoryRegistration
    {
        /// <summary>
        /// Pairs TinitusHiCommand with its resolver; the lambda passes the resolve args through
        /// unchanged, so all the conversion work lives in GetTinitusFapiCommand.
        /// </summary>
        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterTinitusMapping()
        {
            return new HiCommandFactoryMappingBuilder<FapiHiCommandBase>()
                    .ForType(typeof(TinitusHiCommand))
                    .WithResolveFunc(tinitusHiCommandFactoryResolveArgs => GetTinitusFapiCommand(tinitusHiCommandFactoryResolveArgs))
                    .Build()
                ;
        }

        /// <summary>
        /// Produces exactly one SetTinnitusVolumeFapiCommand per incoming command and adds it to
        /// the caller's buffer rather than to a new list.
        /// </summary>
        private IEnumerable<FapiHiCommandBase> GetTinitusFapiCommand(HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            // The as-cast gives null for any other type. This resolver therefore relies on being
            // reached only through the TinitusHiCommand mapping; with any other command, reading
            // Volume would throw a NullReferenceException.
            var tinitusHiCommand = hiCommandFactoryResolveArgs.HiCommand as TinitusHiCommand;

            // Inverts the level against 15, so the value sent runs the other way from the input:
            // Volume 0 becomes 15, Volume 3 becomes 12 and Volume 15 becomes 0. Inputs from 0 to
            // 15 keep the result non-negative and within byte range for the cast below.
            var invertedVolume = 15 - tinitusHiCommand.Volume;

            // The sound indicator is forwarded as is; only the volume is transformed.
            var soundIndicator = tinitusHiCommand.SoundIndicator;


            var tinitusFapiCommand = new SetTinnitusVolumeFapiCommand(_parStoreAccess, (byte)invertedVolume, soundIndicator);

            // Appends to the buffer from the resolve args instead of a fresh list. Anything
            // already in that buffer stays ahead of the new command, and the caller gets the whole
            // collection back.
            var fapiCommands = hiCommandFactoryResolveArgs.HiCommandBuffer;
            fapiCommands.Add(tinitusFapiCommand);

            return fapiCommands;
        }

        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterNeleAudioStreamMapping()
        {
            return new HiCommandFactoryMappingBuilder<FapiHiCommandBase>()
                    .ForType(typeof(NeleAudioStreamHiCommand))
                    .WithResolveFunc(neleAudioStreamHiCommandFactoryResolveArgs => GetNeleAudioStreamFapiCommand(neleAudioStreamHiCommandFactoryResolveArgs))
                    .Build()
                ;
        }

        /// <summary>
        /// Builds a single SetAudioStreamingNeleStateFapiCommand from the enabled flag of the
        /// incoming command.
        /// </summary>
        private IEnumerable<FapiHiCommandBase> GetNeleAudioStreamFapiCommand(HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            var neleAudioStreamHiCommand = hiCommandFactoryResolveArgs.HiCommand as NeleAudioStreamHiCommand;

            // The flag is passed straight through; unlike volume, streaming states get no
            // inversion.
            bool neleStreamingEnabledState = neleAudioStreamHiCommand.StreamingEnabledStatus;

            var neleAudioStreamFapiCommand = new SetAudioStreamingNeleStateFapiCommand(_parStoreAccess, neleStreamingEnabledState);

            var fapiCommands = hiCommandFactoryResolveArgs.HiCommandBuffer;
            fapiCommands.Add(neleAudioStreamFapiCommand);

            return fapiCommands;
        }

        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterTvBoxStreamMapping()
        {
            return new HiCommandFactoryMappingBuilder<FapiHiCommandBase>()
                    .ForType(typeof(TvBoxStreamHiCommand))
                    .WithResolveFunc(tvBoxStreamHiCommandFactoryResolveArgs => GetTvBoxStreamFapiCommand(tvBoxStreamHiCommandFactoryResolveArgs))
                    .Build()
                ;
        }

        /// <summary>
        /// Same shape as the Nele resolver, but for the TV box streaming state: one command out per
        /// command in.
        /// </summary>
        private IEnumerable<FapiHiCommandBase> GetTvBoxStreamFapiCommand(HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            // Same as-cast precondition: only a TvBoxStreamHiCommand yields a non-null reference
            // here.
            var tvBoxStreamHiCommand = hiCommandFactoryResolveArgs.HiCommand as TvBoxStreamHiCommand;

            bool tvBoxStreamingEnabledState = tvBoxStreamHiCommand.TvBoxEnabledState;

            var tvBoxStreamFapiCommand = new SetAudioStreamingTvBoxStateFapiCommand(_parStoreAccess, tvBoxStreamingEnabledState);

            var fapiCommands = hiCommandFactoryResolveArgs.HiCommandBuffer;
            fapiCommands.Add(tvBoxStreamFapiCommand);

            return fapiCommands;
        }

        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterVolumeMapping()
        {
            return new HiCommandFactoryMappingBuilder<FapiHiCommandBase>()
                    .ForType(typeof(VolumeHiCommand))
                    .WithResolveFunc(volumeHiCommandFactoryResolveArgs => GetVolumeFapiCommand(volumeHiCommandFactoryResolveArgs))
                    .Build()
                ;
        }

        /// <summary>
        /// Resolver for plain volume, mirroring the tinnitus resolver except that it builds a
        /// SetVolumeFapiCommand.
        /// </summary>
        private IEnumerable<FapiHiCommandBase> GetVolumeFapiCommand(HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            var volumeHiCommand = hiCommandFactoryResolveArgs.HiCommand as VolumeHiCommand;

            // Uses the same inversion as the tinnitus path. For example, Volume 10 becomes 5, so 5
            // is the byte sent. Keeping both paths on the same base of 15 keeps them consistent.
            var invertedVolume = 15 - volumeHiCommand.Volume;

            var soundIndicator = volumeHiCommand.SoundIndicator;


            var volumeFapiCommand = new SetVolumeFapiCommand(_parStoreAccess, (byte)invertedVolume, soundIndicator);

            var fapiCommands = hiCommandFactoryResolveArgs.HiCommandBuffer;
            fapiCommands.Add(volumeFapiCommand);

            return fapiCommands;
        }


        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterPowerOnDelayMapping()
        {
            return new HiCommandFactoryMappingBuilder<FapiHiCommandBase>()
                    .ForType(typeof(PowerOnDelayHiCommand))
                    .WithResolveFunc(powerOnDelayHiCommandFactoryResolveArgs => GetPowerOnDelayFapiCommand(powerOnDelayHiCommandFactoryResolveArgs))
                    .Build()
                ;
        }

        /// <summary>
        /// Wraps DelayValue in a SetPowerOnDelayFapiCommand; nothing is scaled or range-checked in
        /// this method.
        /// </summary>
        private IEnumerable<FapiHiCommandBase> GetPowerOnDelayFapiCommand(HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            var powerOnDelayHiCommand = hiCommandFactoryResolveArgs.HiCommand as PowerOnDelayHiCommand;

            var delayValue = powerOnDelayHiCommand.DelayValue;


            var powerOnDelayFapiCommand = new SetPowerOnDelayFapiCommand(_parStoreAccess, delayValue);

            var fapiCommands = hiCommandFactoryResolveArgs.HiCommandBuffer;
            fapiCommands.Add(powerOnDelayFapiCommand);

            return fapiCommands;
        }


        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterSystemSoundLoudnessMapping()
        {
            return new HiCommandFactoryMappingBuilder<FapiHiCommandBase>()
                    .ForType(typeof(SystemSoundLoudnessHiCommand))
                    .WithResolveFunc(systemSoundLoudnessHiCommandFactoryResolveArgs => GetSystemSoundLoudnessFapiCommand(systemSoundLoudnessHiCommandFactoryResolveArgs))
                    .Build()
                ;
        }

        /// <summary>
        /// Forwards SystemSoundVolume without the inversion applied to the main volume, so this
        /// level reaches the command in the caller's scale.
        /// </summary>
        private IEnumerable<FapiHiCommandBase> GetSystemSoundLoudnessFapiCommand(HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            var systemSoundLoudnessHiCommand = hiCommandFactoryResolveArgs.HiCommand as SystemSoundLoudnessHiCommand;

            var systemSoundVolume = systemSoundLoudnessHiCommand.SystemSoundVolume;


            var systemSoundLoudnessFapiCommand = new SetSystemSoundLoudnessFapiCommand(_parStoreAccess,
                                                                                       systemSoundVolume);

            var fapiCommands = hiCommandFactoryResolveArgs.HiCommandBuffer;
            fapiCommands.Add(systemSoundLoudnessFapiCommand);

            return fapiCommands;
        }

        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterRfKeepAliveMapping()
        {
            return new HiCommandFactoryMappingBuilder<FapiHiCommandBase>()
                    .ForType(typeof(RfKeepAliveHiCommand))
                    .WithResolveFunc(rfKeepAliveHiCommandFactoryResolveArgs => GetRfKeepAliveFapiCommand(rfKeepAliveHiCommandFactoryResolveArgs))
                    .Build()
                ;
        }

        /// <summary>
        /// Converts the keep-alive interval into one SetKeepRfAliveFapiCommand; the interval is
        /// handed over unchanged.
        /// </summary>
        private IEnumerable<FapiHiCommandBase> GetRfKeepAliveFapiCommand(HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            var rfKeepAliveHiCommand = hiCommandFactoryResolveArgs.HiCommand as RfKeepAliveHiCommand;

            var keepRfAliveInterval = rfKeepAliveHiCommand.KeepRfAliveInterval;


            var keepRfAliveFapiCommand = new SetKeepRfAliveFapiCommand(_parStoreAccess,
                                                                                       keepRfAliveInterval);

            var fapiCommands = hiCommandFactoryResolveArgs.HiCommandBuffer;
            fapiCommands.Add(keepRfAliveFapiCommand);

            return fapiCommands;
        }

        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterFourBandEqualizerMapping()
        {
            return new HiCommandFactoryMappingBuilder<FapiHiCommandBase>()
                    .ForType(typeof(FourBandEqualizerHiCommand))
                    .WithResolveFunc(fourBandEqualizerHiCommandFactoryResolveArgs => GetFourBandEqualizerFapiCommand(fourBandEqualizerHiCommandFactoryResolveArgs))
                    .Build()
                ;
        }

        /// <summary>
        /// The equalizer setting is passed as a whole object; this method neither inspects nor
        /// splits its bands.
        /// </summary>
        private IEnumerable<FapiHiCommandBase> GetFourBandEqualizerFapiCommand(HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            var fourBandEqualizerHiCommand = hiCommandFactoryResolveArgs.HiCommand as FourBandEqualizerHiCommand;

            var fourBandEqualizer = fourBandEqualizerHiCommand.FourBandEqualizer;


            var fourBandEqualizerFapiCommand = new SetFourBandEqualizerFapiCommand(_parStoreAccess,
                                                                                       fourBandEqualizer);

            var fapiCommands = hiCommandFactoryResolveArgs.HiCommandBuffer;
            fapiCommands.Add(fourBandEqualizerFapiCommand);

            return fapiCommands;
        }

        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterPhoneClipRemoteMicMapping()
        {
            return new HiCommandFactoryMappingBuilder<FapiHiCommandBase>()
                    .ForType(typeof(PhoneClipRemoteMicHiCommand))
                    .WithResolveFunc(phoneClipRemoteMicHiCommandFactoryResolveArgs => GetPhoneClipRemoteMicFapiCommand(phoneClipRemoteMicHiCommandFactoryResolveArgs))
                    .Build()
                ;
        }

        /// <summary>
        /// Resolves a phone-clip remote-mic command into a remote-mic audio-streaming state
        /// command.
        /// </summary>
        private IEnumerable<FapiHiCommandBase> GetPhoneClipRemoteMicFapiCommand(HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            var phoneClipRemoteMicHiCommand = hiCommandFactoryResolveArgs.HiCommand as PhoneClipRemoteMicHiCommand;

            // The mute state is forwarded without negation, so its true or false value reaches the
            // streaming-state command exactly as received.
            bool phoneClipMuteState = phoneClipRemoteMicHiCommand.PhoneClipMuteState;

            var phoneClipRemoteMicFapiCommand = new SetAudioStreamingRemoteMicStateFapiCommand(_parStoreAccess, phoneClipMuteState);

            var fapiCommands = hiCommandFactoryResolveArgs.HiCommandBuffer;
            fapiCommands.Add(phoneClipRemoteMicFapiCommand);

            return fapiCommands;
        }

        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterGetVolumeMapping()
        {
            return new HiCommandFactoryMappingBuilder<FapiHiCommandBase>()
                    .ForType(typeof(GetVolumeHiCommand))
                    .WithResolveFunc(getVolumeHiCommandFactoryResolveArgs => GetGetVolumeFapiCommand(getVolumeHiCommandFactoryResolveArgs))
                    .Build()
                ;
        }

        /// <summary>
        /// The incoming GetVolumeHiCommand is never read. The query is built with the constant 15,
        /// the same base the setters use for inversion.
        /// </summary>
        private IEnumerable<FapiHiCommandBase> GetGetVolumeFapiCommand(HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            var getVolumeFapiCommand = new GetVolumeFapiCommand(_parStoreAccess, 15);

            var fapiCommands = hiCommandFactoryResolveArgs.HiCommandBuffer;
            fapiCommands.Add(getVolumeFapiCommand);

            return fapiCommands;
        }

        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterGetCrossVolumeMapping()
        {
            return new HiCommandFactoryMappingBuilder<FapiHiCommandBase>()
                    .ForType(typeof(GetCrossVolumeHiCommand))
                    .WithResolveFunc(getVolumeHiCommandFactoryResolveArgs => GetGetCrossVolumeFapiCommand(getVolumeHiCommandFactoryResolveArgs))
                    .Build()
                ;
        }

        private IEnumerable<FapiHiCommandBase> GetGetCrossVolumeFapiCommand(HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            throw new NotImplementedException(string.Format("{0} is not mapped", hiCommandFactoryResolveArgs.HiCommandType));
        }

        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterGetFapiProtocolVersionMapping()
        {
            return new HiCommandFactoryMappingBuilder<FapiHiCommandBase>()
                    .ForType(typeof(GetFapiProtocolVersionHiCommand))
                    .WithResolveFunc(GetFapiProtocolVersionHiCommandFactoryResolveArgs => GetGetFapiProtocolVersionFapiCommand(GetFapiProtocolVersionHiCommandFactoryResolveArgs))
                    .Build()
                ;
        }

        /// <summary>
        /// Builds the protocol version query without _parStoreAccess, unlike the other query
        /// commands in this class; the incoming command is not read.
        /// </summary>
        private IEnumerable<FapiHiCommandBase> GetGetFapiProtocolVersionFapiCommand(
            HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            var fapiProtocolVersionFapiCommand = new FapiProtocolVersionFapiCommand();

            var fapiCommands = hiCommandFactoryResolveArgs.HiCommandBuffer;
            fapiCommands.Add(fapiProtocolVersionFapiCommand);

            return fapiCommands;
        }

        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterGetFapiServicesMapping()
        {
            return new HiCommandFactoryMappingBuilder<FapiHiCommandBase>()
                    .ForType(typeof(GetFapiServicesHiCommand))
                    .WithResolveFunc(GetFapiServicesHiCommandFactoryResolveArgs => GetGetFapiServicesFapiCommand(GetFapiServicesHiCommandFactoryResolveArgs))
                    .Build()
                ;
        }

        /// <summary>
        /// Splits a request for a range of service descriptions into several
        /// FapiServiceDescriptionsFapiCommand objects. Each one covers a bounded slice of the
        /// range, and all of them share one result list.
        /// </summary>
        private IEnumerable<FapiHiCommandBase> GetGetFapiServicesFapiCommand(
            HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            var getFapiServicesHiCommand = hiCommandFactoryResolveArgs.HiCommand as GetFapiServicesHiCommand;
            // From and To bound an inclusive range of service indices. Both are read once before
            // chunking starts.
            var from = getFapiServicesHiCommand.From;
            var to = getFapiServicesHiCommand.To;

            // Chunk width setting: each chunk end is placed 20 past its start, and both ends are
            // inclusive. A full chunk therefore spans 21 indices.
            var maximumNumberOfDescriptionsInPackage = 0x14;


            var fapiCommands = hiCommandFactoryResolveArgs.HiCommandBuffer;

            // One list instance is created per resolve and handed to every chunk command built
            // below, so all chunks of one request work on the same list.
            var buffer = new List<Foundation.Core.BusinessLayer.DataStructures.FapiServiceStructure.FapiServiceDto>();

            // The for statement has no increment clause; i is advanced at the end of the body. If
            // From is greater than To, the body never runs and the buffer is returned as it came
            // in.
            for (int i = @from; i <= to; ) {
                // The chunk start is converted to uint because the chunk command takes unsigned
                // bounds.
                uint value = (uint)i;


                uint localTo = (uint)maximumNumberOfDescriptionsInPackage + value;

                // Clamps the final chunk to To. For example, with From 0 and To 50 the chunks are
                // 0 to 20, then 21 to 41, then 42 to 62 clamped down to 42 to 50.
                if (localTo > to)
                {
                    localTo = to;
                }

                var getServiceDescription = new FapiServiceDescriptionsFapiCommand(value,
                                                                                   localTo, buffer);


                // Chunk commands are appended in ascending order of their start index, so the
                // buffer lists them in range order.
                fapiCommands.Add(getServiceDescription);
                // Moves one past the inclusive chunk end. In the example, i goes 0, 21, 42, then
                // 63, which exceeds 50 and ends the loop after three commands.
                i = i + maximumNumberOfDescriptionsInPackage + 1;
            }

            return fapiCommands;
        }

        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterGetFirmwareVersionMapping()
        {
            return new HiCommandFactoryMappingBuilder<FapiHiCommandBase>()
                    .ForType(typeof(GetFirmwareVersionHiCommand))
                    .WithResolveFunc(GetFirmwareVersionHiCommandFactoryResolveArgs => GetGetFirmwareVersionFapiCommand(GetFirmwareVersionHiCommandFactoryResolveArgs))
                    .Build()
                ;
        }

        /// <summary>
        /// Firmware version query built from _parStoreAccess alone; nothing from the incoming
        /// HiCommand is used.
        /// </summary>
        private IEnumerable<FapiHiCommandBase> GetGetFirmwareVersionFapiCommand(
            HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            var fapiProtocolVersionFapiCommand = new FirmwareVersionFapiCommand(_parStoreAccess);

            var fapiCommands = hiCommandFactoryResolveArgs.HiCommandBuffer;
            fapiCommands.Add(fapiProtocolVersionFapiCommand);

            return fapiCommands;
        }

        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterGetFourBandEqualizerMapping()
        {
            return new HiCommandFactoryMappingBuilder<FapiHiCommandBase>()
                    .ForType(typeof(GetFourBandEqualizerHiCommand))
                    .WithResolveFunc(GetFourBandEqualizerHiCommandFactoryResolveArgs => GetGetFourBandEqualizerFapiCommand(GetFourBandEqualizerHiCommandFactoryResolveArgs))
                    .Build()
                ;
        }

        /// <summary>
        /// Reads the four-band equalizer through GetFourBandEqualizerFapiCommand. The incoming
        /// command carries nothing this method reads, so only _parStoreAccess is passed.
        /// </summary>
        private IEnumerable<FapiHiCommandBase> GetGetFourBandEqualizerFapiCommand(
            HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            var fapiProtocolVersionFapiCommand = new GetFourBandEqualizerFapiCommand(_parStoreAccess);

            var fapiCommands = hiCommandFactoryResolveArgs.HiCommandBuffer;
            fapiCommands.Add(fapiProtocolVersionFapiCommand);

            return fapiCommands;
        }

        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterGetIntelliZoomMapping()
        {
            return new HiCommandFactoryMappingBuilder<FapiHiCommandBase>()
                    .ForType(typeof(GetIntelliZoomHiCommand))
                    .WithResolveFunc(intelliZoomHiCommandFactoryResolveArgs => GetGetIntelliZoomFapiCommand(intelliZoomHiCommandFactoryResolveArgs))
                    .Build()
                ;
        }

        private IEnumerable<FapiHiCommandBase> GetGetIntelliZoomFapiCommand(HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            throw new NotImplementedException(string.Format("{0} is not mapped", hiCommandFactoryResolveArgs.HiCommandType));
        }

        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterGetLowBatteryIntervalMapping()
        {
            return new HiCommandFactoryMappingBuilder<FapiHiCommandBase>()
                    .ForType(typeof(GetLowBatteryIntervalHiCommand))
                    .WithResolveFunc(getLowBatteryIntervalHiCommandFactoryResolveArgs => GetGetLowBatteryIntervalFapiCommand(getLowBatteryIntervalHiCommandFactoryResolveArgs))
                    .Build()
                ;
        }

        /// <summary>
        /// A low-battery-interval request resolves to a battery-indicator-interval read; the
        /// translation is a type mapping only, with no arguments taken from the request.
        /// </summary>
        private IEnumerable<FapiHiCommandBase> GetGetLowBatteryIntervalFapiCommand(
            HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            var getBatteryIndicatorIntervalFapiCommand = new GetBatteryIndicatorIntervalFapiCommand(_parStoreAccess);

            var fapiCommands = hiCommandFactoryResolveArgs.HiCommandBuffer;
            fapiCommands.Add(getBatteryIndicatorIntervalFapiCommand);

            return fapiCommands;
        }

        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterGetMicMuteMapping()
        {
            return new HiCommandFactoryMappingBuilder<FapiHiCommandBase>()
                    .ForType(typeof(GetMicMuteHiCommand))
                    .WithResolveFunc(getMicMuteHiCommandFactoryResolveArgs => GetGetMicMuteFapiCommand(getMicMuteHiCommandFactoryResolveArgs))
                    .Build()
                ;
        }

        /// <summary>
        /// A mic-mute query becomes a mic-enabled-status read. No value conversion between mute and
        /// enabled happens in this method.
        /// </summary>
        private IEnumerable<FapiHiCommandBase> GetGetMicMuteFapiCommand(
            HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            var getMicEnabledStatusFapiCommand = new GetMicEnabledStatusFapiCommand(_parStoreAccess);

            var fapiCommands = hiCommandFactoryResolveArgs.HiCommandBuffer;
            fapiCommands.Add(getMicEnabledStatusFapiCommand);

            return fapiCommands;
        }

        /// <summary>
        /// Registers GetPowerOnDelayHiCommand the same way as the other mappings, forwarding the
        /// resolve args to GetGetPowerOnDelayFapiCommand.
        /// </summary>
        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterGetPowerOnDelayMapping()
        {
            return new HiCommandFactoryMappingBuilder<FapiHiCommandBase>()
                    .ForType(typeof(GetPowerOnDelayHiCommand))
                    .WithResolveFunc(getPowerOnDelayHiCommandFactoryResolveArgs => GetGetPowerOnDelayFapiCommand(getPowerOnDelayHiCommandFactoryResolveArgs))
                    .Build()
                ;
        }
    }
}

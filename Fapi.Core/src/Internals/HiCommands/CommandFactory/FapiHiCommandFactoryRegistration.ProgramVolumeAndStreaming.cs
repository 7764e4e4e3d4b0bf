/*
 * Turns HiCommand objects for hearing program, volume, mute, system sounds, streaming, RF and
 * equalizer settings into FAPI command objects. Each Register…Mapping method uses
 * HiCommandFactoryMappingBuilder to bind one HiCommand type to a Get…FapiCommand resolver. Each
 * resolver reads the command from the resolve args, copies its payload (reversed for volume and
 * tinnitus) into one new FAPI command, appends that to the buffer carried by the args, and returns
 * that same buffer. The shared _unknownStepCallback field is handed to every FAPI command built
 * here.
 */
namespace Fapi.Core.Internals.HiCommands.CommandFactory
{
    using global::Fapi.Core.Contracts;
    using global::Fapi.Core.Internals.HiCommands.FapiCommandImplementations;
    using FapiAccessLayer;
    using Foundation.Core.BusinessLayer;
    using Foundation.Core.BusinessLayer.HiCommands.CommandFactory;
    using Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations;

    internal partial class FapiHiCommandFactoryRegistration
    {
        /// <summary>
        /// Resolves a LowBatteryIntervalHiCommand into a SetBatteryIndicatorIntervalFapiCommand. It
        /// follows the same append-and-return pattern as the other resolvers in this file.
        /// </summary>
        private System.Collections.Generic.IEnumerable<FapiHiCommandBase> GetLowBatteryIntervalFapiCommand(HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            // The as-cast needs args carrying a LowBatteryIntervalHiCommand; any other type yields
            // null, and reading Interval then throws NullReferenceException.
            var lowBatteryIntervalHiCommand = hiCommandFactoryResolveArgs.HiCommand as LowBatteryIntervalHiCommand;
            // An explicit enum cast does no range check, so an Interval value with no named
            // IndicatorBatteryInterval member passes through unchanged.
            var result = new SetBatteryIndicatorIntervalFapiCommand((IndicatorBatteryInterval)lowBatteryIntervalHiCommand.Interval, _unknownStepCallback);
            // The caller's buffer is used rather than a new list, so FAPI commands from earlier
            // resolutions in the same buffer stay ahead of this one, in call order.
            var commandList = hiCommandFactoryResolveArgs.HiCommandBuffer;
            commandList.Add(result);

            // The returned sequence is the same buffer object, not a copy, so the caller sees the
            // appended command through either reference.
            return commandList;
        }

        /// <summary>
        /// Chain order: ForType names the HiCommand type the mapping applies to, WithResolveFunc
        /// attaches the resolver, and Build produces the mapping.
        /// </summary>
        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterPlaySystemSoundsMapping()
        {
            return
                    new HiCommandFactoryMappingBuilder<FapiHiCommandBase>()
                        .ForType(typeof(PlaySystemSoundsHiCommand))
                        .WithResolveFunc(GetPlaySystemSoundsFapiCommand)
                        .Build();
        }

        /// <summary>
        /// Forwards SystemSoundId unchanged into a PlaySystemSoundFapiCommand and appends it to the
        /// shared buffer.
        /// </summary>
        private System.Collections.Generic.IEnumerable<FapiHiCommandBase> GetPlaySystemSoundsFapiCommand(HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            var playSystemSoundsHiCommand = hiCommandFactoryResolveArgs.HiCommand as PlaySystemSoundsHiCommand;
            var result = new PlaySystemSoundFapiCommand(playSystemSoundsHiCommand.SystemSoundId, _unknownStepCallback);
            var commandList = hiCommandFactoryResolveArgs.HiCommandBuffer;
            commandList.Add(result);

            return commandList;
        }

        /// <summary>
        /// Binds ProgramHiCommand to GetProgramFapiCommand.
        /// </summary>
        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterProgramMapping()
        {
            return
                    new HiCommandFactoryMappingBuilder<FapiHiCommandBase>()
                        .ForType(typeof(ProgramHiCommand))
                        .WithResolveFunc(GetProgramFapiCommand)
                        .Build();
        }

        /// <summary>
        /// Builds a SetHearingProgramFapiCommand from the program id and its sound indicator.
        /// </summary>
        private System.Collections.Generic.IEnumerable<FapiHiCommandBase> GetProgramFapiCommand(HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            var programHiCommand = hiCommandFactoryResolveArgs.HiCommand as ProgramHiCommand;
            // ProgramId is read into a byte and passed on as is, with no range check here.
            byte programId = programHiCommand.ProgramId;
            SoundIndicator indicatorSound = programHiCommand.SoundIndicator;

            // Constructor argument order is id, then indicator, then callback; the sound balance,
            // tinnitus and volume resolvers use the same order.
            var result = new SetHearingProgramFapiCommand(programId, indicatorSound, _unknownStepCallback);
            var commandList = hiCommandFactoryResolveArgs.HiCommandBuffer;
            commandList.Add(result);

            return commandList;
        }

        /// <summary>
        /// Binds RecMuteHiCommand to GetRecMuteFapiCommand.
        /// </summary>
        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterRecMuteMapping()
        {
            return
                    new HiCommandFactoryMappingBuilder<FapiHiCommandBase>()
                        .ForType(typeof(RecMuteHiCommand))
                        .WithResolveFunc(GetRecMuteFapiCommand)
                        .Build();
        }

        /// <summary>
        /// Copies ReceiverMuteState straight into a SetReceiverMuteStateFapiCommand with no
        /// conversion.
        /// </summary>
        private System.Collections.Generic.IEnumerable<FapiHiCommandBase> GetRecMuteFapiCommand(HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            var recMuteHiCommand = hiCommandFactoryResolveArgs.HiCommand as RecMuteHiCommand;
            var result = new SetReceiverMuteStateFapiCommand(recMuteHiCommand.ReceiverMuteState, _unknownStepCallback);
            var commandList = hiCommandFactoryResolveArgs.HiCommandBuffer;
            commandList.Add(result);

            return commandList;
        }

        /// <summary>
        /// Binds MicMuteHiCommand to GetMicMuteFapiCommand.
        /// </summary>
        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterMicMuteMapping()
        {
            return
                    new HiCommandFactoryMappingBuilder<FapiHiCommandBase>()
                        .ForType(typeof(MicMuteHiCommand))
                        .WithResolveFunc(GetMicMuteFapiCommand)
                        .Build();
        }

        /// <summary>
        /// Copies MuteStatus straight into a SetMicrophoneMuteStatusFapiCommand.
        /// </summary>
        private System.Collections.Generic.IEnumerable<FapiHiCommandBase> GetMicMuteFapiCommand(HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            var micMuteHiCommand = hiCommandFactoryResolveArgs.HiCommand as MicMuteHiCommand;
            var result = new SetMicrophoneMuteStatusFapiCommand(micMuteHiCommand.MuteStatus, _unknownStepCallback);
            var commandList = hiCommandFactoryResolveArgs.HiCommandBuffer;
            commandList.Add(result);

            return commandList;
        }

        /// <summary>
        /// Binds RfOffHiCommand to GetRfOffFapiCommand.
        /// </summary>
        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterRfOffMapping()
        {
            return
                    new HiCommandFactoryMappingBuilder<FapiHiCommandBase>()
                        .ForType(typeof(RfOffHiCommand))
                        .WithResolveFunc(GetRfOffFapiCommand)
                        .Build();
        }

        /// <summary>
        /// The only resolver here that never reads hiCommandFactoryResolveArgs.HiCommand, because
        /// RfOffFapiCommand takes no payload. It therefore does not depend on the command's
        /// concrete type.
        /// </summary>
        private System.Collections.Generic.IEnumerable<FapiHiCommandBase> GetRfOffFapiCommand(HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            var result = new RfOffFapiCommand(_unknownStepCallback);
            var commandList = hiCommandFactoryResolveArgs.HiCommandBuffer;
            commandList.Add(result);

            return commandList;
        }

        /// <summary>
        /// Binds SlnfHiCommand to GetSlnfFapiCommand.
        /// </summary>
        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterSlnfMapping()
        {
            return
                    new HiCommandFactoryMappingBuilder<FapiHiCommandBase>()
                        .ForType(typeof(SlnfHiCommand))
                        .WithResolveFunc(GetSlnfFapiCommand)
                        .Build();
        }

        /// <summary>
        /// Passes SideLookNarrowFocusSide through unchanged into a
        /// SetSideLookNarrowFocusFapiCommand.
        /// </summary>
        private System.Collections.Generic.IEnumerable<FapiHiCommandBase> GetSlnfFapiCommand(HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            var slnfHiCommand = hiCommandFactoryResolveArgs.HiCommand as SlnfHiCommand;
            var result = new SetSideLookNarrowFocusFapiCommand(slnfHiCommand.SideLookNarrowFocusSide, _unknownStepCallback);
            var commandList = hiCommandFactoryResolveArgs.HiCommandBuffer;
            commandList.Add(result);

            return commandList;
        }

        /// <summary>
        /// Binds SoundBalanceHiCommand to GetSoundBalanceFapiCommand.
        /// </summary>
        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterSoundBalanceMapping()
        {
            return
                    new HiCommandFactoryMappingBuilder<FapiHiCommandBase>()
                        .ForType(typeof(SoundBalanceHiCommand))
                        .WithResolveFunc(GetSoundBalanceFapiCommand)
                        .Build();
        }

        /// <summary>
        /// Builds a SetSoundBalanceFapiCommand. Unlike volume and tinnitus, SoundBalanceVolume is
        /// passed without the 15-minus reversal.
        /// </summary>
        private System.Collections.Generic.IEnumerable<FapiHiCommandBase> GetSoundBalanceFapiCommand(HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            var soundBalanceHiCommand = hiCommandFactoryResolveArgs.HiCommand as SoundBalanceHiCommand;
            byte soundBalanceVolume = soundBalanceHiCommand.SoundBalanceVolume;
            SoundIndicator indicatorSound = soundBalanceHiCommand.SoundIndicator;

            var result = new SetSoundBalanceFapiCommand(soundBalanceVolume, indicatorSound, _unknownStepCallback);
            var commandList = hiCommandFactoryResolveArgs.HiCommandBuffer;
            commandList.Add(result);

            return commandList;
        }

        /// <summary>
        /// Binds TinnitusHiCommand to GetTinnitusFapiCommand.
        /// </summary>
        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterTinnitusMapping()
        {
            return
                    new HiCommandFactoryMappingBuilder<FapiHiCommandBase>()
                        .ForType(typeof(TinnitusHiCommand))
                        .WithResolveFunc(GetTinnitusFapiCommand)
                        .Build();
        }

        /// <summary>
        /// Builds a SetTinnitusVolumeFapiCommand from a reversed tinnitus volume and the sound
        /// indicator.
        /// </summary>
        private System.Collections.Generic.IEnumerable<FapiHiCommandBase> GetTinnitusFapiCommand(HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            var tinnitusHiCommand = hiCommandFactoryResolveArgs.HiCommand as TinnitusHiCommand;
            // Maps the incoming level with 15 minus Volume, so 0 becomes 15, 3 becomes 12 and 15
            // becomes 0. Only inputs 0 to 15 stay in that range; in an unchecked context a Volume
            // of 16 gives -1, which the byte cast wraps to 255.
            byte tinnitusVolume = (byte)(15 - tinnitusHiCommand.Volume); // reversed order compared to HI-Mobile and HI-PRO
            SoundIndicator indicatorSound = tinnitusHiCommand.SoundIndicator;

            // The FAPI command receives the already reversed value, so the reversal must not be
            // applied a second time downstream.
            var result = new SetTinnitusVolumeFapiCommand(tinnitusVolume, indicatorSound, _unknownStepCallback);
            var commandList = hiCommandFactoryResolveArgs.HiCommandBuffer;
            commandList.Add(result);

            return commandList;
        }

        /// <summary>
        /// Binds NeleAudioStreamHiCommand to GetNeleAudioStreamFapiCommand.
        /// </summary>
        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterNeleAudioStreamMapping()
        {
            return
                    new HiCommandFactoryMappingBuilder<FapiHiCommandBase>()
                        .ForType(typeof(NeleAudioStreamHiCommand))
                        .WithResolveFunc(GetNeleAudioStreamFapiCommand)
                        .Build();
        }

        /// <summary>
        /// Copies StreamingEnabledStatus into a SetAudioStreamingNeleStateFapiCommand.
        /// </summary>
        private System.Collections.Generic.IEnumerable<FapiHiCommandBase> GetNeleAudioStreamFapiCommand(HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            var neleAudioStreamHiCommand = hiCommandFactoryResolveArgs.HiCommand as NeleAudioStreamHiCommand;
            var result = new SetAudioStreamingNeleStateFapiCommand(neleAudioStreamHiCommand.StreamingEnabledStatus, _unknownStepCallback);
            var commandList = hiCommandFactoryResolveArgs.HiCommandBuffer;
            commandList.Add(result);

            return commandList;
        }

        /// <summary>
        /// Binds TvBoxStreamHiCommand to GetTvBoxStreamFapiCommand.
        /// </summary>
        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterTvBoxStreamMapping()
        {
            return
                    new HiCommandFactoryMappingBuilder<FapiHiCommandBase>()
                        .ForType(typeof(TvBoxStreamHiCommand))
                        .WithResolveFunc(GetTvBoxStreamFapiCommand)
                        .Build();
        }

        /// <summary>
        /// Copies TvBoxEnabledState into a SetAudioStreamingTvBoxStateFapiCommand.
        /// </summary>
        private System.Collections.Generic.IEnumerable<FapiHiCommandBase> GetTvBoxStreamFapiCommand(HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            var tvBoxStreamHiCommand = hiCommandFactoryResolveArgs.HiCommand as TvBoxStreamHiCommand;
            var result = new SetAudioStreamingTvBoxStateFapiCommand(tvBoxStreamHiCommand.TvBoxEnabledState, _unknownStepCallback);
            var commandList = hiCommandFactoryResolveArgs.HiCommandBuffer;
            commandList.Add(result);

            return commandList;
        }

        /// <summary>
        /// Binds VolumeHiCommand to GetVolumeFapiCommand.
        /// </summary>
        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterVolumeMapping()
        {
            return
                    new HiCommandFactoryMappingBuilder<FapiHiCommandBase>()
                        .ForType(typeof(VolumeHiCommand))
                        .WithResolveFunc(GetVolumeFapiCommand)
                        .Build();
        }

        /// <summary>
        /// Builds a SetVolumeFapiCommand using the same 15-minus reversal as the tinnitus resolver.
        /// </summary>
        private System.Collections.Generic.IEnumerable<FapiHiCommandBase> GetVolumeFapiCommand(HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            var volumeHiCommand = hiCommandFactoryResolveArgs.HiCommand as VolumeHiCommand;
            // For example, Volume 10 is sent as 5 and Volume 0 as 15. Values above 15 go negative
            // before the byte cast, so the input is expected to lie within 0 to 15.
            byte volume = (byte)(15 - volumeHiCommand.Volume); // reversed order compared to HI-Mobile and HI-PRO
            SoundIndicator indicatorSound = volumeHiCommand.SoundIndicator;

            // The indicator sound is passed through unchanged; only the level is reversed.
            var result = new SetVolumeFapiCommand(volume, indicatorSound, _unknownStepCallback);
            var commandList = hiCommandFactoryResolveArgs.HiCommandBuffer;
            commandList.Add(result);

            return commandList;
        }

        /// <summary>
        /// Binds PowerOnDelayHiCommand to GetPowerOnDelayFapiCommand.
        /// </summary>
        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterPowerOnDelayMapping()
        {
            return
                    new HiCommandFactoryMappingBuilder<FapiHiCommandBase>()
                        .ForType(typeof(PowerOnDelayHiCommand))
                        .WithResolveFunc(GetPowerOnDelayFapiCommand)
                        .Build();
        }

        /// <summary>
        /// Passes DelayValue unchanged into a SetPowerOnDelayFapiCommand.
        /// </summary>
        private System.Collections.Generic.IEnumerable<FapiHiCommandBase> GetPowerOnDelayFapiCommand(HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            var powerOnDelayHiCommand = hiCommandFactoryResolveArgs.HiCommand as PowerOnDelayHiCommand;
            var result = new SetPowerOnDelayFapiCommand(powerOnDelayHiCommand.DelayValue, _unknownStepCallback);
            var commandList = hiCommandFactoryResolveArgs.HiCommandBuffer;
            commandList.Add(result);

            return commandList;
        }

        /// <summary>
        /// Binds SystemSoundLoudnessHiCommand to GetSystemSoundLoudnessFapiCommand.
        /// </summary>
        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterSystemSoundLoudnessMapping()
        {
            return
                    new HiCommandFactoryMappingBuilder<FapiHiCommandBase>()
                        .ForType(typeof(SystemSoundLoudnessHiCommand))
                        .WithResolveFunc(GetSystemSoundLoudnessFapiCommand)
                        .Build();
        }

        /// <summary>
        /// Passes SystemSoundVolume without reversal, unlike the volume and tinnitus resolvers.
        /// </summary>
        private System.Collections.Generic.IEnumerable<FapiHiCommandBase> GetSystemSoundLoudnessFapiCommand(HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            var loudnessHiCommand = hiCommandFactoryResolveArgs.HiCommand as SystemSoundLoudnessHiCommand;
            var result = new SetSystemSoundLoudnessFapiCommand(loudnessHiCommand.SystemSoundVolume, _unknownStepCallback);
            var commandList = hiCommandFactoryResolveArgs.HiCommandBuffer;
            commandList.Add(result);

            return commandList;
        }

        /// <summary>
        /// Binds RfKeepAliveHiCommand to GetRfKeepAliveFapiCommand.
        /// </summary>
        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterRfKeepAliveMapping()
        {
            return
                    new HiCommandFactoryMappingBuilder<FapiHiCommandBase>()
                        .ForType(typeof(RfKeepAliveHiCommand))
                        .WithResolveFunc(GetRfKeepAliveFapiCommand)
                        .Build();
        }

        /// <summary>
        /// Passes KeepRfAliveInterval unchanged into a SetKeepRfAliveFapiCommand.
        /// </summary>
        private System.Collections.Generic.IEnumerable<FapiHiCommandBase> GetRfKeepAliveFapiCommand(HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            var rfKeepAliveHiCommand = hiCommandFactoryResolveArgs.HiCommand as RfKeepAliveHiCommand;
            var result = new SetKeepRfAliveFapiCommand(rfKeepAliveHiCommand.KeepRfAliveInterval, _unknownStepCallback);
            var commandList = hiCommandFactoryResolveArgs.HiCommandBuffer;
            commandList.Add(result);

            return commandList;
        }

        /// <summary>
        /// Binds FourBandEqualizerHiCommand to GetFourBandEqualizerFapiCommand.
        /// </summary>
        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterFourBandEqualizerMapping()
        {
            return
                    new HiCommandFactoryMappingBuilder<FapiHiCommandBase>()
                        .ForType(typeof(FourBandEqualizerHiCommand))
                        .WithResolveFunc(GetFourBandEqualizerFapiCommand)
                        .Build();
        }

        /// <summary>
        /// Hands the whole FourBandEqualizer value to SetFourBandEqualizerFapiCommand as one
        /// object; no band is read or converted here.
        /// </summary>
        private System.Collections.Generic.IEnumerable<FapiHiCommandBase> GetFourBandEqualizerFapiCommand(HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            var fourBandEqualizerHiCommand = hiCommandFactoryResolveArgs.HiCommand as FourBandEqualizerHiCommand;
            var result = new SetFourBandEqualizerFapiCommand(fourBandEqualizerHiCommand.FourBandEqualizer, _unknownStepCallback);
            var commandList = hiCommandFactoryResolveArgs.HiCommandBuffer;
            commandList.Add(result);

            return commandList;
        }
    }
}

/*
 * Turns high-level commands into acoustic commands by registering one mapping per high-level
 * command type with an injected command factory. RegisterAcousticCommands builds sixteen mappings,
 * each pairing a command type with a resolve function, and passes them all to the factory in one
 * call. Each resolve function casts the command from the resolve args, adds one or more acoustic
 * commands to the buffer carried in those args, and returns that same buffer rather than a new
 * collection. The program and volume resolvers also ask the shared firmware volume manager whether
 * an explicit receiver mute or unmute must be added, and the volume resolver uses it to invert the
 * level against the firmware maximum.
 */
using System.Collections.Generic;
using Acoustic.Core.BusinessLayer.HiCommands.AcousticCommandImplementations;
using Foundation.Core.BusinessLayer;
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.HiCommands.CommandFactory;
using Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations;
using Foundation.Core.BusinessLayer.Manager;

namespace Acoustic.Core.BusinessLayer.HiCommands.CommandFactory
{
    /// <summary>
    /// Holds no command state of its own; it only builds mapping objects and closures that call
    /// back into its private resolve methods, so the factory keeps this instance alive through
    /// those closures.
    /// </summary>
    public class AcousticHiCommandFactoryRegistration
    {
        /// <summary>
        /// Factory that receives the mappings and later invokes their resolve functions; it is used
        /// only once, in RegisterAcousticCommands.
        /// </summary>
        private readonly IHiCommandFactory<AcousticCommandBase> _commandFactory;
        /// <summary>
        /// Read by the program and volume resolvers each time they run, not at registration, so its
        /// answers reflect the firmware state at resolve time.
        /// </summary>
        private readonly IFirmwareVolumeManager _firmwareVolumeManager;

        /// <summary>
        /// Stores both dependencies as given, with no null checks; a null factory fails only when
        /// RegisterAcousticCommands runs, and a null manager fails only when a program or volume
        /// command is resolved.
        /// </summary>
        public AcousticHiCommandFactoryRegistration(IHiCommandFactory<AcousticCommandBase> commandFactory, IFirmwareVolumeManager firmwareVolumeManager)
        {
            _commandFactory = commandFactory;
            _firmwareVolumeManager = firmwareVolumeManager;
        }

        /// <summary>
        /// Collects every mapping first and registers them together, so the factory sees all
        /// sixteen in a single call; a command type added here needs both a Register method and an
        /// entry in this list.
        /// </summary>
        public void RegisterAcousticCommands()
        {
            var mappingsList = new List<HiCommandFactoryMapping<AcousticCommandBase>>();
            var acousticPairingMapping = RegisterAcousticPairingMapping();
            mappingsList.Add(acousticPairingMapping);
            var basicFittingMapping = RegisterBasicFittingMapping();
            mappingsList.Add(basicFittingMapping);
            var intelliZoomMapping = RegisterIntelliZoomMapping();
            mappingsList.Add(intelliZoomMapping);
            var crossVolumeMapping = RegisterCrossVolumeMapping();
            mappingsList.Add(crossVolumeMapping);
            var programMapping = RegisterProgramMapping();
            mappingsList.Add(programMapping);
            var recMuteMapping = RegisterRecMuteMapping();
            mappingsList.Add(recMuteMapping);
            var rfOnMapping = RegisterRfOnMapping();
            mappingsList.Add(rfOnMapping);
            var rfOffMapping = RegisterRfOffMapping();
            mappingsList.Add(rfOffMapping);
            var standbyMapping = RegisterStandbyMapping();
            mappingsList.Add(standbyMapping);
            var slnfMapping = RegisterSlnfMapping();
            mappingsList.Add(slnfMapping);
            var soundBalanceMapping = RegisterSoundBalanceMapping();
            mappingsList.Add(soundBalanceMapping);
            var tinnitusMapping = RegisterTinnitusMapping();
            mappingsList.Add(tinnitusMapping);
            var volumeMapping = RegisterVolumeMapping();
            mappingsList.Add(volumeMapping);
            var fourBandEqualizerMapping = RegisterFourBandEqualizerMapping();
            mappingsList.Add(fourBandEqualizerMapping);
            var batteryStatusMapping = RegisterBatteryStatusMapping();
            mappingsList.Add(batteryStatusMapping);
            var babyBoomerMapping = RegisterBabyBoomerEnabledMapping();
            mappingsList.Add(babyBoomerMapping);

            // Until this call runs, the factory has no acoustic mappings, so resolving any of
            // these command types before it cannot use the resolvers below.
            _commandFactory.RegisterCommandFactoryMappings(mappingsList);
        }

        /// <summary>
        /// Every Register method follows the same builder sequence: name the high-level command
        /// type, attach a lambda that forwards the resolve args to the matching resolver, then
        /// build the immutable mapping.
        /// </summary>
        private HiCommandFactoryMapping<AcousticCommandBase> RegisterBatteryStatusMapping()
        {
            var mapping = new HiCommandFactoryMappingBuilder<AcousticCommandBase>()
                .ForType(typeof (BatteryStatusHiCommand))
                .WithResolveFunc(args =>  GetBatteryStatusAcousticCommand(args))
                .Build();
            return mapping;
        }
        /// <summary>
        /// Every resolver relies on the args carrying a command of its mapped type; with an as-cast
        /// a different type yields null and the first property access throws a
        /// NullReferenceException.
        /// </summary>
        private IEnumerable<AcousticCommandBase> GetBatteryStatusAcousticCommand(HiCommandFactoryResolveArgs<AcousticCommandBase> hiCommandFactoryResolveArgs)
        {
            var batteryStatusHiCommand = hiCommandFactoryResolveArgs.HiCommand as BatteryStatusHiCommand;
            // Uses the right-side value when it is non-null and otherwise falls back to the left;
            // for example Right null and Left set sends Left, and if both are null a null value is
            // passed to the acoustic command.
            var batteryStatusAcousticCommand = new BatteryStatusAcousticCommand(batteryStatusHiCommand.Right ?? batteryStatusHiCommand.Left);
            // The buffer comes from the args, so the new command is added to whatever collection
            // the factory supplied and that same object is returned.
            var list = hiCommandFactoryResolveArgs.HiCommandBuffer;
            list.Add(batteryStatusAcousticCommand);
            return list;
        }

        private HiCommandFactoryMapping<AcousticCommandBase> RegisterAcousticPairingMapping()
        {
            var mapping = new HiCommandFactoryMappingBuilder<AcousticCommandBase>()
                .ForType(typeof(AcousticPairingHiCommand))
                .WithResolveFunc(args =>  GetAcousticPairingAcousticCommand(args))
                .Build();
            return mapping;
        }

        /// <summary>
        /// Produces two commands from one pairing request, adding them in a fixed order.
        /// </summary>
        private IEnumerable<AcousticCommandBase> GetAcousticPairingAcousticCommand(HiCommandFactoryResolveArgs<AcousticCommandBase> hiCommandFactoryResolveArgs)
        {
            var pairMode = hiCommandFactoryResolveArgs.HiCommand as AcousticPairingHiCommand;
            var list = hiCommandFactoryResolveArgs.HiCommandBuffer;

            var pairingAdress = pairMode.PairingAdress;

            // Listening is enabled first and the pairing address configured second; the pairing
            // address is taken unchanged from the high-level command.
            var enableMuteAcousticCommand = new EnableAcousticPairingListeningAcousticCommand();
            list.Add(enableMuteAcousticCommand);
            var acousticPairingAcousticCommand = new ConfigureAcousticPairingAdressAcousticCommand(pairingAdress);
            list.Add(acousticPairingAcousticCommand);

            return list;
        }

        private HiCommandFactoryMapping<AcousticCommandBase> RegisterBasicFittingMapping()
        {
            var mapping = new HiCommandFactoryMappingBuilder<AcousticCommandBase>()
                .ForType(typeof(BasicFittingHiCommand))
                .WithResolveFunc(args =>  GetBasicFittingAcousticCommand(args))
                .Build();
            return mapping;
        }
        /// <summary>
        /// Expands one fitting request into volume, sound balance and program commands followed by
        /// one equalizer command per equalizer entry, so a fitting with three entries adds six
        /// commands.
        /// </summary>
        private IEnumerable<AcousticCommandBase> GetBasicFittingAcousticCommand(HiCommandFactoryResolveArgs<AcousticCommandBase> hiCommandFactoryResolveArgs)
        {
            var basicFittingHiCommand = hiCommandFactoryResolveArgs.HiCommand as BasicFittingHiCommand;
            var list = hiCommandFactoryResolveArgs.HiCommandBuffer;
            // The volume here is passed as given, with no firmware-maximum inversion and no
            // explicit mute handling of the kind GetVolumeAcousticCommand applies.
            var volumeAcousticCommand = new VolumeAcousticCommand(basicFittingHiCommand.VolumeCommand.Volume);
            var soundBalanceAcousticCommand = new SoundBalanceAcousticCommand(basicFittingHiCommand.SoundBalanceCommand.SoundBalanceVolume);
            var programAcousticCommand = new ProgramAcousticCommand(basicFittingHiCommand.ProgramCommand.ProgramId);
            list.Add(volumeAcousticCommand);
            list.Add(soundBalanceAcousticCommand);
            list.Add(programAcousticCommand);

            // Each nested sub-command is read without a null check, so the fitting command must
            // carry all four sub-commands and an equalizer sequence for this to complete.
            foreach (var fourBandEqualizer in basicFittingHiCommand.FourBandEqualizerCommand.FourBandEqualizer)
            {
                var fourBandEqualizerAcousticCommand = new FourBandEqualizerAcousticCommand(fourBandEqualizer);
                list.Add(fourBandEqualizerAcousticCommand);
            }
            return list;
        }

        private HiCommandFactoryMapping<AcousticCommandBase> RegisterIntelliZoomMapping()
        {
            var mapping = new HiCommandFactoryMappingBuilder<AcousticCommandBase>()
                .ForType(typeof(IntelliZoomHiCommand))
                .WithResolveFunc(args =>  GetIntelliZoomAcousticCommand(args))
                .Build();
            return mapping;
        }
        private IEnumerable<AcousticCommandBase> GetIntelliZoomAcousticCommand(HiCommandFactoryResolveArgs<AcousticCommandBase> hiCommandFactoryResolveArgs)
        {
            var intelliZoomHiCommand = hiCommandFactoryResolveArgs.HiCommand as IntelliZoomHiCommand;
            
            // The zoom position is forwarded unchanged as the single acoustic command.
            var intelliZoomAcousticCommand = new IntelliZoomAcousticCommand(intelliZoomHiCommand.IntelliZoomPosition);
            var list = hiCommandFactoryResolveArgs.HiCommandBuffer;
            list.Add(intelliZoomAcousticCommand);
            return list;
        }
        private HiCommandFactoryMapping<AcousticCommandBase> RegisterCrossVolumeMapping()
        {
            var mapping = new HiCommandFactoryMappingBuilder<AcousticCommandBase>()
                .ForType(typeof(CrossVolumeHiCommand))
                .WithResolveFunc(args =>  GetCrossVolumeAcousticCommand(args))
                .Build();
            return mapping;
        }
        private IEnumerable<AcousticCommandBase> GetCrossVolumeAcousticCommand(HiCommandFactoryResolveArgs<AcousticCommandBase> hiCommandFactoryResolveArgs)
        {
            var crossVolumeHiCommand = hiCommandFactoryResolveArgs.HiCommand as CrossVolumeHiCommand;
            // The cross volume is forwarded unchanged, unlike the single-side volume, which is
            // inverted against the firmware maximum.
            var crossVolumeAcousticCommand = new CrossVolumeAcousticCommand(crossVolumeHiCommand.Volume);
            var list = hiCommandFactoryResolveArgs.HiCommandBuffer;
            list.Add(crossVolumeAcousticCommand);
            return list;
        }

        private HiCommandFactoryMapping<AcousticCommandBase> RegisterProgramMapping()
        {
            var mapping = new HiCommandFactoryMappingBuilder<AcousticCommandBase>()
                .ForType(typeof(ProgramHiCommand))
                .WithResolveFunc(args =>  GetProgramAcousticCommand(args))
                .Build();
            return mapping;
        }
        /// <summary>
        /// When the firmware requires explicit muting, an unmute is added ahead of the program
        /// change, so the result is either one command or two.
        /// </summary>
        private IEnumerable<AcousticCommandBase> GetProgramAcousticCommand(HiCommandFactoryResolveArgs<AcousticCommandBase> hiCommandFactoryResolveArgs)
        {
            var list = hiCommandFactoryResolveArgs.HiCommandBuffer;
            // Queried on every resolve; with explicit muting required, a program change adds
            // RecMute(false) then Program.
            if (_firmwareVolumeManager.ExplicitMuteRequired())
            {
                var recMute = new RecMuteAcousticCommand(false);
                list.Add(recMute);
            }

            // Uses a direct cast, so a command of another type throws InvalidCastException rather
            // than yielding null.
            var programId = ((ProgramHiCommand)hiCommandFactoryResolveArgs.HiCommand).ProgramId;
            var programAcousticCommand = new ProgramAcousticCommand(programId);
            list.Add(programAcousticCommand);
            return list;
        }

        private HiCommandFactoryMapping<AcousticCommandBase> RegisterRecMuteMapping()
        {
            var mapping = new HiCommandFactoryMappingBuilder<AcousticCommandBase>()
                .ForType(typeof (RecMuteHiCommand))
                .WithResolveFunc(args =>  GetRecMuteAcousticCommand(args))
                .Build();
            return mapping;
        }
        private IEnumerable<AcousticCommandBase> GetRecMuteAcousticCommand(HiCommandFactoryResolveArgs<AcousticCommandBase> hiCommandFactoryResolveArgs)
        {
            // The receiver mute state is passed through as given; this is the only resolver that
            // lets the caller choose the mute value directly.
            var recMuteCommand = new RecMuteAcousticCommand(((RecMuteHiCommand)hiCommandFactoryResolveArgs.HiCommand).ReceiverMuteState);
            var list = hiCommandFactoryResolveArgs.HiCommandBuffer;
            list.Add(recMuteCommand);
            return list;
        }

        private HiCommandFactoryMapping<AcousticCommandBase> RegisterRfOnMapping()
        {
            var mapping = new HiCommandFactoryMappingBuilder<AcousticCommandBase>()
                .ForType(typeof (RfOnHiCommand))
                .WithResolveFunc(args =>  GetRfOnAcousticCommand(args))
                .Build();
            return mapping;
        }
        /// <summary>
        /// Needs no data from the high-level command, so it ignores the command in the args and
        /// only adds a fresh command.
        /// </summary>
        private IEnumerable<AcousticCommandBase> GetRfOnAcousticCommand(HiCommandFactoryResolveArgs<AcousticCommandBase> hiCommandFactoryResolveArgs)
        {
            var rfOnCommand = new RfOnAcousticCommand();
            var list = hiCommandFactoryResolveArgs.HiCommandBuffer;
            list.Add(rfOnCommand);
            return list;
        }

        private HiCommandFactoryMapping<AcousticCommandBase> RegisterRfOffMapping()
        {
            var mapping = new HiCommandFactoryMappingBuilder<AcousticCommandBase>()
                .ForType(typeof (RfOffHiCommand))
                .WithResolveFunc(args =>  GetRfOffAcousticCommand(args))
                .Build();
            return mapping;
        }
        private IEnumerable<AcousticCommandBase> GetRfOffAcousticCommand(HiCommandFactoryResolveArgs<AcousticCommandBase> hiCommandFactoryResolveArgs)
        {
            var rfOffCommand = new RfOffAcousticCommand();
            var list = hiCommandFactoryResolveArgs.HiCommandBuffer;
            list.Add(rfOffCommand);
            return list;
        }

        private HiCommandFactoryMapping<AcousticCommandBase> RegisterStandbyMapping()
        {
            var mapping = new HiCommandFactoryMappingBuilder<AcousticCommandBase>()
                .ForType(typeof(StandByHiCommand))
                .WithResolveFunc(args => GetStandbyAcousticCommand(args))
                .Build();
            return mapping;
        }
        private IEnumerable<AcousticCommandBase> GetStandbyAcousticCommand(HiCommandFactoryResolveArgs<AcousticCommandBase> hiCommandFactoryResolveArgs)
        {
            // The enabled flag decides standby on or off inside the acoustic command; no other
            // state is consulted.
            var standbyFlag = ((StandByHiCommand)hiCommandFactoryResolveArgs.HiCommand).StandByEnabledStatus;
            var standByCommand = new StandByAcousticCommand(standbyFlag);
            var list = hiCommandFactoryResolveArgs.HiCommandBuffer;
            list.Add(standByCommand);
            return list;
        }

        private HiCommandFactoryMapping<AcousticCommandBase> RegisterSlnfMapping()
        {
            var mapping = new HiCommandFactoryMappingBuilder<AcousticCommandBase>()
                .ForType(typeof(SlnfHiCommand))
                .WithResolveFunc(args => GetSlnfAcousticCommand(args))
                .Build();
            return mapping;
        }
        private IEnumerable<AcousticCommandBase> GetSlnfAcousticCommand(HiCommandFactoryResolveArgs<AcousticCommandBase> hiCommandFactoryResolveArgs)
        {
            // Forwards the focus side value from the high-level command unchanged.
            var slnfCommand = new SlnfAcousticCommand(((SlnfHiCommand)hiCommandFactoryResolveArgs.HiCommand).SideLookNarrowFocusSide);
            var list = hiCommandFactoryResolveArgs.HiCommandBuffer;
            list.Add(slnfCommand);
            return list;
        }

        private HiCommandFactoryMapping<AcousticCommandBase> RegisterSoundBalanceMapping()
        {
            var mapping = new HiCommandFactoryMappingBuilder<AcousticCommandBase>()
                .ForType(typeof(SoundBalanceHiCommand))
                .WithResolveFunc(args => GetSoundBalanceAcousticCommand(args))
                .Build();
            return mapping;
        }

        private IEnumerable<AcousticCommandBase> GetSoundBalanceAcousticCommand(HiCommandFactoryResolveArgs<AcousticCommandBase> hiCommandFactoryResolveArgs)
        {
            // Forwards the balance volume unchanged; GetBasicFittingAcousticCommand builds the
            // same acoustic command from its nested sound balance command.
            var soundBalanceCommand = new SoundBalanceAcousticCommand(((SoundBalanceHiCommand)hiCommandFactoryResolveArgs.HiCommand).SoundBalanceVolume);
            var list = hiCommandFactoryResolveArgs.HiCommandBuffer;
            list.Add(soundBalanceCommand);
            return list;
        }

        private HiCommandFactoryMapping<AcousticCommandBase> RegisterTinnitusMapping()
        {
            var mapping = new HiCommandFactoryMappingBuilder<AcousticCommandBase>()
                .ForType(typeof(TinnitusHiCommand))
                .WithResolveFunc(args => GetTinnitusAcousticCommand(args))
                .Build();
            return mapping;
        }
        private IEnumerable<AcousticCommandBase> GetTinnitusAcousticCommand(HiCommandFactoryResolveArgs<AcousticCommandBase> hiCommandFactoryResolveArgs)
        {
            var tinnitusHiCommand = hiCommandFactoryResolveArgs.HiCommand as TinnitusHiCommand;
            // Inverts the level against a fixed 15: Volume 5 gives 10, Volume 15 gives 0, Volume 0
            // gives 15; a Volume above 15 makes the difference negative, and in an unchecked
            // context the byte cast wraps it, so 16 becomes 255.
            var tinnitusAcousticCommand = new TinnitusAcousticCommand((byte) (15 - tinnitusHiCommand.Volume));
            var list = hiCommandFactoryResolveArgs.HiCommandBuffer;
            list.Add(tinnitusAcousticCommand);
            return list;
        }

        private HiCommandFactoryMapping<AcousticCommandBase> RegisterVolumeMapping()
        {
            var mapping = new HiCommandFactoryMappingBuilder<AcousticCommandBase>()
                .ForType(typeof(VolumeHiCommand))
                .WithResolveFunc(args => GetVolumeAcousticCommand(args))
                .Build();
            return mapping;
        }

        /// <summary>
        /// Chooses between a mute-only result and an optional unmute followed by an inverted
        /// volume, depending on whether the level is zero and whether the firmware needs explicit
        /// muting.
        /// </summary>
        private IEnumerable<AcousticCommandBase> GetVolumeAcousticCommand(
            HiCommandFactoryResolveArgs<AcousticCommandBase> hiCommandFactoryResolveArgs)
        {
            var volumeHiCommand = hiCommandFactoryResolveArgs.HiCommand as VolumeHiCommand;
            var list = hiCommandFactoryResolveArgs.HiCommandBuffer;
            // Zero is the only level treated as a mute request; any other level goes to the else
            // branch.
            var isMuteVolume = volumeHiCommand.Volume == 0;
            var explicitMuteRequired = _firmwareVolumeManager.ExplicitMuteRequired();
            // The non-short-circuit & evaluates both flags, which are already computed, so
            // behaviour matches &&; only level 0 with explicit muting takes this branch.
            if (isMuteVolume & explicitMuteRequired)
            {
                // In the mute case only RecMute(true) is added and no volume command follows, so
                // the device keeps its previous volume while muted.
                var muteAcousticCommand = new RecMuteAcousticCommand(true);
                list.Add(muteAcousticCommand);
            }
            else
            {
                // With explicit muting, a nonzero level first adds RecMute(false) so a previous
                // mute is lifted before the new volume applies.
                if (explicitMuteRequired)
                {
                    var recMute = new RecMuteAcousticCommand(false);
                    list.Add(recMute);
                }
                // The level is inverted against the firmware maximum: with a maximum of 20, Volume
                // 5 sends 15 and Volume 0 without explicit muting sends 20; a Volume above the
                // maximum gives a negative difference that the byte cast wraps in an unchecked
                // context.
                var volumeAcousticCommand =
                    new VolumeAcousticCommand((byte) (_firmwareVolumeManager.GetMaximumVolumeForFirmwareVersion() - volumeHiCommand.Volume));
                list.Add(volumeAcousticCommand);
            }
            return list;
        }

        private HiCommandFactoryMapping<AcousticCommandBase> RegisterFourBandEqualizerMapping()
        {
            var mapping = new HiCommandFactoryMappingBuilder<AcousticCommandBase>()
                .ForType(typeof(FourBandEqualizerHiCommand))
                .WithResolveFunc(args => GetFourBandEqualizerAcousticCommand(args))
                .Build();
            return mapping;
        }
        /// <summary>
        /// Adds one acoustic command per equalizer entry in enumeration order; an empty sequence
        /// adds nothing and the buffer is returned unchanged.
        /// </summary>
        private IEnumerable<AcousticCommandBase> GetFourBandEqualizerAcousticCommand(HiCommandFactoryResolveArgs<AcousticCommandBase> hiCommandFactoryResolveArgs)
        {
            var fourBandEqualizerHiCommand = hiCommandFactoryResolveArgs.HiCommand as FourBandEqualizerHiCommand;
            var list = hiCommandFactoryResolveArgs.HiCommandBuffer;
            foreach (var fourBandEqualizer in fourBandEqualizerHiCommand.FourBandEqualizer)
            {
                var fourBandEqualizerAcousticCommand = new FourBandEqualizerAcousticCommand(fourBandEqualizer);
                list.Add(fourBandEqualizerAcousticCommand);
            }
            return list;
        }

        private HiCommandFactoryMapping<AcousticCommandBase> RegisterBabyBoomerEnabledMapping()
        {
            var mapping = new HiCommandFactoryMappingBuilder<AcousticCommandBase>()
                .ForType(typeof(SetBabyBoomerEnabledHiCommand))
                .WithResolveFunc(args => GetBabyBoomerEnabledAcousticCommand(args))
                .Build();
            return mapping;
        }
        private IEnumerable<AcousticCommandBase> GetBabyBoomerEnabledAcousticCommand(HiCommandFactoryResolveArgs<AcousticCommandBase> hiCommandFactoryResolveArgs)
        {
            var babyBoomerHiCommand = hiCommandFactoryResolveArgs.HiCommand as SetBabyBoomerEnabledHiCommand;
            // The mode value is forwarded unchanged as the single acoustic command.
            var babyBoomerAcousticCommand = new SetBabyBoomerEnabledAcousticCommand(babyBoomerHiCommand.BabyBoomerMode);
            var list = hiCommandFactoryResolveArgs.HiCommandBuffer;
            list.Add(babyBoomerAcousticCommand);
            return list;
        }
    }
}

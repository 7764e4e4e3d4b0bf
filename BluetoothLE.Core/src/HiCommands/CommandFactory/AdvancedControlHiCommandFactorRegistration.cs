/*
 * Turns high-level HiCommand objects into AdvancedControlCommandBase commands by registering one
 * resolve function per HiCommand type with an injected IHiCommandFactory.
 * RegisterAdvancedControlCommands builds 25 mappings, each pairing a HiCommand type with a private
 * Get...AdvancedControlCommand method, and hands them to the factory in a single call. When a
 * HiCommand is resolved, its method casts it to the concrete type, copies its fields into a new
 * advanced control command, appends that to the buffer carried in the resolve args and returns the
 * buffer. The Program and Volume resolvers also consult the firmware volume manager and may add a
 * RecMute command first.
 */
using System.Collections.Generic;
using BluetoothLE.Core.BusinessLayer.HiCommands;
using BluetoothLE.Core.BusinessLayer.HiCommands.AdvancedControlCommandsImplementations;
using Foundation.Core.BusinessLayer.Manager;
using Foundation.Core.BusinessLayer.HiCommands.CommandFactory;
using Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations;

namespace BluetoothLE.Core.BusinessLayer.HiCommands.CommandFactory
{
  /// <summary>
  /// Holds the resolve logic for every advanced control HiCommand and feeds it to the factory; it
  /// keeps no state of its own beyond the two injected collaborators, so the resolve methods can
  /// run any number of times after registration.
  /// </summary>
  public class AdvancedControlHiCommandFactorRegistration
  {
    /// <summary>
    /// Read only by the Program and Volume resolvers, at resolve time rather than at registration,
    /// so its answers reflect whatever firmware state it holds when each command is resolved.
    /// </summary>
    private readonly IFirmwareVolumeManager _firmwareVolumeManager;
    /// <summary>
    /// Receives the full mapping list exactly once, from RegisterAdvancedControlCommands; this
    /// class never reads from it.
    /// </summary>
    private readonly IHiCommandFactory<AdvancedControlCommandBase> _commandFactory;

    /// <summary>
    /// Both dependencies are stored without null checks, so a null volume manager would only
    /// surface when a Program or Volume command is resolved, and a null factory only when
    /// registration runs.
    /// </summary>
    public AdvancedControlHiCommandFactorRegistration(IFirmwareVolumeManager firmwareVolumeManager, IHiCommandFactory<AdvancedControlCommandBase> commandFactory)
    {
      _firmwareVolumeManager = firmwareVolumeManager;
      _commandFactory = commandFactory;
    }


    /// <summary>
    /// Must be called before the factory can resolve any advanced control HiCommand; until then
    /// none of the 25 types below has a mapping. Every mapping is built first and the factory is
    /// handed the whole list at the end, so a failure while building one mapping leaves the factory
    /// with none of them from this call.
    /// </summary>
    public void RegisterAdvancedControlCommands()
    {
      // The list order follows the calls below; nothing in this class depends on it, and how the
      // factory treats order or a repeated type is decided inside RegisterCommandFactoryMappings.
      var mappings = new List<HiCommandFactoryMapping<AdvancedControlCommandBase>>();

      // Each Register...Mapping helper only builds and returns a mapping; nothing reaches the
      // factory until the final call below.
      var mappingAad = RegisterAadMapping();
      mappings.Add(mappingAad);

      var mappingAcousticPairingHiCommand = RegisterAcousticPairingMapping();
      mappings.Add(mappingAcousticPairingHiCommand);

      var mappingBondedDeviceAccessHiCommand = RegisterBondedDeviceAccessMapping();
      mappings.Add(mappingBondedDeviceAccessHiCommand);

      var mappingEnableSystemSoundsHiComman = RegisterEnableSystemSoundsMapping();
      mappings.Add(mappingEnableSystemSoundsHiComman);

      var mappingConfigFileHiCommand = RegisterConfigFileMapping();
      mappings.Add(mappingConfigFileHiCommand);

      var mappingIntelliZoomHiCommand = RegisterIntelliZoomMapping();
      mappings.Add(mappingIntelliZoomHiCommand);

      var mappingCrossVolumeHiCommand = RegisterCrossVolumeMapping();
      mappings.Add(mappingCrossVolumeHiCommand);

      var mappingLowBatteryIntervalHiCommand = RegisterLowBatteryIntervalMapping();
      mappings.Add(mappingLowBatteryIntervalHiCommand);

      var mappingPlaySystemSoundHiCommand = RegisterPlaySystemSoundsMapping();
      mappings.Add(mappingPlaySystemSoundHiCommand);

      var mappingProgramHiCommand = RegisterProgramMapping();
      mappings.Add(mappingProgramHiCommand);

      var mappingRecMuteHiCommand = RegisterRecMuteMapping();
      mappings.Add(mappingRecMuteHiCommand);

      var mappingMicMuteHiCommand = RegisterMicMuteMapping();
      mappings.Add(mappingMicMuteHiCommand);

      var mappingRfOffHiCommand = RegisterRfOffMapping();
      mappings.Add(mappingRfOffHiCommand);

      var mappingStandByHiCommand = RegisterStandbyMapping();
      mappings.Add(mappingStandByHiCommand);

      var mappingSlnfHiCommand = RegisterSlnfMapping();
      mappings.Add(mappingSlnfHiCommand);

      var mappingSoundBalanceHiCommand = RegisterSoundBalanceMapping();
      mappings.Add(mappingSoundBalanceHiCommand);

      var mappingTinnitusHiCommand = RegisterTinnitusMapping();
      mappings.Add(mappingTinnitusHiCommand);

      var mappingNeleAudioStreamHiCommand = RegisterNeleAudioStreamMapping();
      mappings.Add(mappingNeleAudioStreamHiCommand);

      var mappingTvBoxStreamHiCommand = RegisterTvBoxStreamMapping();
      mappings.Add(mappingTvBoxStreamHiCommand);

      var mappingVolumeHiCommand = RegisterVolumeMapping();
      mappings.Add(mappingVolumeHiCommand);

      var mappingPowerOnDelayHiCommand = RegisterPowerOnDelayMapping();
      mappings.Add(mappingPowerOnDelayHiCommand);

      var mappingSystemSoundLoudnessHiCommand = RegisterSystemSoundLoudnessMapping();
      mappings.Add(mappingSystemSoundLoudnessHiCommand);

      var mappingRfKeepAliveHiCommand = RegisterRfKeepAliveMapping();
      mappings.Add(mappingRfKeepAliveHiCommand);

      var mappingFourBandEqualizerHiCommand = RegisterFourBandEqualizerMapping();
      mappings.Add(mappingFourBandEqualizerHiCommand);

      var mappingPhoneClipRemoteMicHiCommand = RegisterPhoneClipRemoteMicMapping();
      mappings.Add(mappingPhoneClipRemoteMicHiCommand);

      // One call hands over all 25 mappings; adding a new HiCommand type means writing a builder
      // and a resolver pair and adding its mapping to the list above this line.
      _commandFactory.RegisterCommandFactoryMappings(mappings);
    }

    /// <summary>
    /// Binds AadHiCommand to its resolver through the mapping builder; the same three-step pattern
    /// of ForType, WithResolveFunc and Build is repeated for every type in this class.
    /// </summary>
    private HiCommandFactoryMapping<AdvancedControlCommandBase> RegisterAadMapping() =>
      new HiCommandFactoryMappingBuilder<AdvancedControlCommandBase>()
      .ForType(typeof(AadHiCommand))
      .WithResolveFunc(GetAadAdvancedControlCommand)
      .Build();

    /// <summary>
    /// Shows the shape every resolver follows: cast the HiCommand, read its fields, build the
    /// matching advanced control command, append it to the shared buffer and return that same
    /// buffer.
    /// </summary>
    private IEnumerable<AdvancedControlCommandBase> GetAadAdvancedControlCommand(HiCommandFactoryResolveArgs<AdvancedControlCommandBase> hiCommandFactoryResolveArgs)
    {
      // The as cast yields null when the args carry a different type, and the property access then
      // throws a NullReferenceException, so each resolver depends on the factory invoking it only
      // for the type it was mapped to.
      var aadActivityValue = (hiCommandFactoryResolveArgs.HiCommand as AadHiCommand).ActivityValue;

      var aadCommand = new AadAdvancedControlCommand(aadActivityValue);

      // The buffer belongs to the resolve args, not to this class; adding to it and returning it
      // means any commands already in it stay ahead of the new one.
      var commands = hiCommandFactoryResolveArgs.HiCommandBuffer;

      commands.Add(aadCommand);

      // The returned sequence is the buffer itself rather than a copy, so the caller sees the same
      // collection that was passed in.
      return commands;
    }

    /// <summary>
    /// Maps AcousticPairingHiCommand to the resolver that forwards its pairing address.
    /// </summary>
    private HiCommandFactoryMapping<AdvancedControlCommandBase> RegisterAcousticPairingMapping() =>
      new HiCommandFactoryMappingBuilder<AdvancedControlCommandBase>()
      .ForType(typeof(AcousticPairingHiCommand))
      .WithResolveFunc(GetAcousticPairingAdvancedControlCommand)
      .Build();

    /// <summary>
    /// Copies the pairing address unchanged into a single AcousticPairingAdvancedControlCommand and
    /// appends it.
    /// </summary>
    private IEnumerable<AdvancedControlCommandBase> GetAcousticPairingAdvancedControlCommand(HiCommandFactoryResolveArgs<AdvancedControlCommandBase> hiCommandFactoryResolveArgs)
    {
      var pairingAdress = (hiCommandFactoryResolveArgs.HiCommand as AcousticPairingHiCommand).PairingAdress;

      var builtCommand = new AcousticPairingAdvancedControlCommand(pairingAdress);

      var commands = hiCommandFactoryResolveArgs.HiCommandBuffer;

      commands.Add(builtCommand);

      return commands;
    }

    /// <summary>
    /// Maps BondedDeviceAccessHiCommand to a resolver that carries two values across.
    /// </summary>
    private HiCommandFactoryMapping<AdvancedControlCommandBase> RegisterBondedDeviceAccessMapping() =>
      new HiCommandFactoryMappingBuilder<AdvancedControlCommandBase>()
      .ForType(typeof(BondedDeviceAccessHiCommand))
      .WithResolveFunc(GetBondedDeviceAccessAdvancedControlCommand)
      .Build();

    /// <summary>
    /// Passes both the device handle and the request type through unchanged, in that constructor
    /// order, and appends one command.
    /// </summary>
    private IEnumerable<AdvancedControlCommandBase> GetBondedDeviceAccessAdvancedControlCommand(HiCommandFactoryResolveArgs<AdvancedControlCommandBase> hiCommandFactoryResolveArgs)
    {
      var bondedDeviceAccessHiCommand = hiCommandFactoryResolveArgs.HiCommand as BondedDeviceAccessHiCommand;

      var deviceHandle = bondedDeviceAccessHiCommand.DeviceHandle;
      var requestType = bondedDeviceAccessHiCommand.RequestType;

      var builtCommand = new BondedDeviceAccessAdvancedControlCommand(deviceHandle, requestType);

      var commands = hiCommandFactoryResolveArgs.HiCommandBuffer;

      commands.Add(builtCommand);

      return commands;
    }

    /// <summary>
    /// Maps EnableSystemSoundsHiCommand to its resolver.
    /// </summary>
    private HiCommandFactoryMapping<AdvancedControlCommandBase> RegisterEnableSystemSoundsMapping() =>
      new HiCommandFactoryMappingBuilder<AdvancedControlCommandBase>()
      .ForType(typeof(EnableSystemSoundsHiCommand))
      .WithResolveFunc(GetEnableSystemSoundsAdvancedControlCommand)
      .Build();

    /// <summary>
    /// Builds one command from the sound id and the enable flag, passed as they stand, and appends
    /// it.
    /// </summary>
    private IEnumerable<AdvancedControlCommandBase> GetEnableSystemSoundsAdvancedControlCommand(HiCommandFactoryResolveArgs<AdvancedControlCommandBase> hiCommandFactoryResolveArgs)
    {
      var enableSystemSoundsHiCommand = hiCommandFactoryResolveArgs.HiCommand as EnableSystemSoundsHiCommand;

      var systemSoundId = enableSystemSoundsHiCommand.SystemSoundId;
      var enable = enableSystemSoundsHiCommand.Enable;

      var builtCommand = new EnableSystemSoundsAdvancedControlCommand(systemSoundId, enable);

      var commands = hiCommandFactoryResolveArgs.HiCommandBuffer;

      commands.Add(builtCommand);

      return commands;
    }

    /// <summary>
    /// Maps ConfigFileHiCommand to the resolver that forwards its configuration frame.
    /// </summary>
    private HiCommandFactoryMapping<AdvancedControlCommandBase> RegisterConfigFileMapping() =>
      new HiCommandFactoryMappingBuilder<AdvancedControlCommandBase>()
      .ForType(typeof(ConfigFileHiCommand))
      .WithResolveFunc(GetConfigFileAdvancedControlCommand)
      .Build();

    /// <summary>
    /// Hands the config frame object straight to the new command without inspecting or transforming
    /// it, then appends the command.
    /// </summary>
    private IEnumerable<AdvancedControlCommandBase> GetConfigFileAdvancedControlCommand(HiCommandFactoryResolveArgs<AdvancedControlCommandBase> hiCommandFactoryResolveArgs)
    {
      var configFileHiCommand = hiCommandFactoryResolveArgs.HiCommand as ConfigFileHiCommand;

      var configFrame = configFileHiCommand.ConfigFrame;

      var builtCommand = new ConfigFileAdvancedControlCommand(configFrame);

      var commands = hiCommandFactoryResolveArgs.HiCommandBuffer;

      commands.Add(builtCommand);

      return commands;
    }

    /// <summary>
    /// Maps IntelliZoomHiCommand to its resolver.
    /// </summary>
    private HiCommandFactoryMapping<AdvancedControlCommandBase> RegisterIntelliZoomMapping() =>
      new HiCommandFactoryMappingBuilder<AdvancedControlCommandBase>()
      .ForType(typeof(IntelliZoomHiCommand))
      .WithResolveFunc(GetIntelliZoomAdvancedControlCommand)
      .Build();

    /// <summary>
    /// Forwards the IntelliZoom position unchanged as a single appended command.
    /// </summary>
    private IEnumerable<AdvancedControlCommandBase> GetIntelliZoomAdvancedControlCommand(HiCommandFactoryResolveArgs<AdvancedControlCommandBase> hiCommandFactoryResolveArgs)
    {
      var intelliZoomHiCommand = hiCommandFactoryResolveArgs.HiCommand as IntelliZoomHiCommand;

      var position = intelliZoomHiCommand.IntelliZoomPosition;

      var builtCommand = new IntelliZoomAdvancedControlCommand(position);

      var commands = hiCommandFactoryResolveArgs.HiCommandBuffer;

      commands.Add(builtCommand);

      return commands;
    }

    /// <summary>
    /// Maps CrossVolumeHiCommand to its resolver.
    /// </summary>
    private HiCommandFactoryMapping<AdvancedControlCommandBase> RegisterCrossVolumeMapping() =>
      new HiCommandFactoryMappingBuilder<AdvancedControlCommandBase>()
      .ForType(typeof(CrossVolumeHiCommand))
      .WithResolveFunc(GetCrossVolumeAdvancedControlCommand)
      .Build();

    /// <summary>
    /// Unlike the Volume and Tinnitus resolvers, the cross volume value is forwarded as given, with
    /// no inversion or firmware lookup.
    /// </summary>
    private IEnumerable<AdvancedControlCommandBase> GetCrossVolumeAdvancedControlCommand(HiCommandFactoryResolveArgs<AdvancedControlCommandBase> hiCommandFactoryResolveArgs)
    {
      var crossVolumeHiCommand = hiCommandFactoryResolveArgs.HiCommand as CrossVolumeHiCommand;

      var volume = crossVolumeHiCommand.Volume;

      var builtCommand = new CrossVolumeAdvancedControlCommand(volume);

      var commands = hiCommandFactoryResolveArgs.HiCommandBuffer;

      commands.Add(builtCommand);

      return commands;
    }


    /// <summary>
    /// Maps LowBatteryIntervalHiCommand to its resolver.
    /// </summary>
    private HiCommandFactoryMapping<AdvancedControlCommandBase> RegisterLowBatteryIntervalMapping() =>
      new HiCommandFactoryMappingBuilder<AdvancedControlCommandBase>()
      .ForType(typeof(LowBatteryIntervalHiCommand))
      .WithResolveFunc(GetLowBatteryIntervalAdvancedControlCommand)
      .Build();

    /// <summary>
    /// Copies the interval unchanged into one LowBatteryIntervalAdvancedControlCommand and appends
    /// it.
    /// </summary>
    private IEnumerable<AdvancedControlCommandBase> GetLowBatteryIntervalAdvancedControlCommand(HiCommandFactoryResolveArgs<AdvancedControlCommandBase> hiCommandFactoryResolveArgs)
    {
      var lowBatteryIntervalHiCommand = hiCommandFactoryResolveArgs.HiCommand as LowBatteryIntervalHiCommand;

      var interval = lowBatteryIntervalHiCommand.Interval;

      var builtCommand = new LowBatteryIntervalAdvancedControlCommand(interval);

      var commands = hiCommandFactoryResolveArgs.HiCommandBuffer;

      commands.Add(builtCommand);

      return commands;
    }

    /// <summary>
    /// Maps PlaySystemSoundsHiCommand to its resolver.
    /// </summary>
    private HiCommandFactoryMapping<AdvancedControlCommandBase> RegisterPlaySystemSoundsMapping() =>
      new HiCommandFactoryMappingBuilder<AdvancedControlCommandBase>()
      .ForType(typeof(PlaySystemSoundsHiCommand))
      .WithResolveFunc(GetPlaySystemSoundsAdvancedControlCommand)
      .Build();

    /// <summary>
    /// Only the system sound id is carried over; one command is appended.
    /// </summary>
    private IEnumerable<AdvancedControlCommandBase> GetPlaySystemSoundsAdvancedControlCommand(HiCommandFactoryResolveArgs<AdvancedControlCommandBase> hiCommandFactoryResolveArgs)
    {
      var playSystemSoundsHiCommand = hiCommandFactoryResolveArgs.HiCommand as PlaySystemSoundsHiCommand;

      var systemSoundId = playSystemSoundsHiCommand.SystemSoundId;

      var builtCommand = new PlaySystemSoundsAdvancedControlCommand(systemSoundId);

      var commands = hiCommandFactoryResolveArgs.HiCommandBuffer;

      commands.Add(builtCommand);

      return commands;
    }

    /// <summary>
    /// Maps ProgramHiCommand to the resolver that may emit two commands.
    /// </summary>
    private HiCommandFactoryMapping<AdvancedControlCommandBase> RegisterProgramMapping() =>
      new HiCommandFactoryMappingBuilder<AdvancedControlCommandBase>()
      .ForType(typeof(ProgramHiCommand))
      .WithResolveFunc(GetProgramAdvancedControlCommand)
      .Build();

    /// <summary>
    /// Can append one or two commands: when the volume manager reports that explicit mute is
    /// required, a receiver unmute command goes in first, then the program command, so within this
    /// call the unmute always precedes the program change in the buffer.
    /// </summary>
    private IEnumerable<AdvancedControlCommandBase> GetProgramAdvancedControlCommand(HiCommandFactoryResolveArgs<AdvancedControlCommandBase> hiCommandFactoryResolveArgs)
    {
      // The buffer is fetched before the mute check so that the optional RecMute command can be
      // placed ahead of the program command.
      var commands = hiCommandFactoryResolveArgs.HiCommandBuffer;

      // Evaluated on every resolve, not cached, so a change in the manager's answer affects the
      // next program command.
      if (_firmwareVolumeManager.ExplicitMuteRequired())
      {
        // False is passed as the mute state, clearing receiver mute before the program switch; the
        // program's own fields are not consulted for this.
        var recMuteCommand = new RecMuteAdvancedControlCommand(false);
        commands.Add(recMuteCommand);
      }

      // The cast happens after the optional RecMute is added, so a mismatched type would throw
      // only after the buffer has already been changed.
      var programHiCommand = hiCommandFactoryResolveArgs.HiCommand as ProgramHiCommand;

      var programId = programHiCommand.ProgramId;
      var soundIndicator = programHiCommand.SoundIndicator;

      var builtCommand = new ProgramAdvancedControlCommand(programId, soundIndicator);

      // Appended last, e.g. with explicit mute required the buffer gains RecMute(false) followed
      // by Program(programId, soundIndicator); without it, only the Program command.
      commands.Add(builtCommand);

      return commands;
    }

    /// <summary>
    /// Maps RecMuteHiCommand to its resolver, which is separate from the RecMute commands the
    /// Program and Volume resolvers create themselves.
    /// </summary>
    private HiCommandFactoryMapping<AdvancedControlCommandBase> RegisterRecMuteMapping() =>
      new HiCommandFactoryMappingBuilder<AdvancedControlCommandBase>()
      .ForType(typeof(RecMuteHiCommand))
      .WithResolveFunc(GetRecMuteAdvancedControlCommand)
      .Build();

    /// <summary>
    /// Forwards the receiver mute state exactly as given, without consulting the volume manager.
    /// </summary>
    private IEnumerable<AdvancedControlCommandBase> GetRecMuteAdvancedControlCommand(HiCommandFactoryResolveArgs<AdvancedControlCommandBase> hiCommandFactoryResolveArgs)
    {
      var recMuteHiCommand = hiCommandFactoryResolveArgs.HiCommand as RecMuteHiCommand;

      var receiverMuteState = recMuteHiCommand.ReceiverMuteState;

      var builtCommand = new RecMuteAdvancedControlCommand(receiverMuteState);

      var commands = hiCommandFactoryResolveArgs.HiCommandBuffer;

      commands.Add(builtCommand);

      return commands;
    }

    /// <summary>
    /// Maps MicMuteHiCommand to its resolver.
    /// </summary>
    private HiCommandFactoryMapping<AdvancedControlCommandBase> RegisterMicMuteMapping() =>
      new HiCommandFactoryMappingBuilder<AdvancedControlCommandBase>()
      .ForType(typeof(MicMuteHiCommand))
      .WithResolveFunc(GetMicMuteAdvancedControlCommand)
      .Build();

    /// <summary>
    /// Copies the mute status into a single MicMuteAdvancedControlCommand and appends it.
    /// </summary>
    private IEnumerable<AdvancedControlCommandBase> GetMicMuteAdvancedControlCommand(HiCommandFactoryResolveArgs<AdvancedControlCommandBase> hiCommandFactoryResolveArgs)
    {
      var micMuteHiCommand = hiCommandFactoryResolveArgs.HiCommand as MicMuteHiCommand;

      var muteState = micMuteHiCommand.MuteStatus;

      var builtCommand = new MicMuteAdvancedControlCommand(muteState);

      var commands = hiCommandFactoryResolveArgs.HiCommandBuffer;

      commands.Add(builtCommand);

      return commands;
    }

    /// <summary>
    /// Maps RfOffHiCommand to its resolver.
    /// </summary>
    private HiCommandFactoryMapping<AdvancedControlCommandBase> RegisterRfOffMapping() =>
      new HiCommandFactoryMappingBuilder<AdvancedControlCommandBase>()
      .ForType(typeof(RfOffHiCommand))
      .WithResolveFunc(GetRfOffAdvancedControlCommand)
      .Build();

    /// <summary>
    /// Reads nothing from the HiCommand, so no cast is made and any instance routed here yields the
    /// same parameterless RfOff command.
    /// </summary>
    private IEnumerable<AdvancedControlCommandBase> GetRfOffAdvancedControlCommand(HiCommandFactoryResolveArgs<AdvancedControlCommandBase> hiCommandFactoryResolveArgs)
    {
      var builtCommand = new RfOffAdvancedControlCommand();

      var commands = hiCommandFactoryResolveArgs.HiCommandBuffer;

      commands.Add(builtCommand);

      return commands;
    }

    /// <summary>
    /// Maps StandByHiCommand to its resolver.
    /// </summary>
    private HiCommandFactoryMapping<AdvancedControlCommandBase> RegisterStandbyMapping() =>
      new HiCommandFactoryMappingBuilder<AdvancedControlCommandBase>()
      .ForType(typeof(StandByHiCommand))
      .WithResolveFunc(GetStandbyAdvancedControlCommand)
      .Build();

    /// <summary>
    /// Passes the standby enabled status and the sound indicator, in that order, into one appended
    /// command.
    /// </summary>
    private IEnumerable<AdvancedControlCommandBase> GetStandbyAdvancedControlCommand(HiCommandFactoryResolveArgs<AdvancedControlCommandBase> hiCommandFactoryResolveArgs)
    {
      var standByHiCommand = hiCommandFactoryResolveArgs.HiCommand as StandByHiCommand;

      var isStandByEnabled = standByHiCommand.StandByEnabledStatus;
      var soundIndicator = standByHiCommand.SoundIndicator;

      var builtCommand = new StandByAdvancedControlCommand(isStandByEnabled, soundIndicator);

      var commands = hiCommandFactoryResolveArgs.HiCommandBuffer;

      commands.Add(builtCommand);

      return commands;
    }


    /// <summary>
    /// Maps SlnfHiCommand to its resolver.
    /// </summary>
    private HiCommandFactoryMapping<AdvancedControlCommandBase> RegisterSlnfMapping() =>
      new HiCommandFactoryMappingBuilder<AdvancedControlCommandBase>()
      .ForType(typeof(SlnfHiCommand))
      .WithResolveFunc(GetSlnfAdvancedControlCommand)
      .Build();

    /// <summary>
    /// Forwards the side value unchanged into a single SlnfAdvancedControlCommand.
    /// </summary>
    private IEnumerable<AdvancedControlCommandBase> GetSlnfAdvancedControlCommand(HiCommandFactoryResolveArgs<AdvancedControlCommandBase> hiCommandFactoryResolveArgs)
    {
      var slnfHiCommand = hiCommandFactoryResolveArgs.HiCommand as SlnfHiCommand;

      var slnfSide = slnfHiCommand.SideLookNarrowFocusSide;

      var builtCommand = new SlnfAdvancedControlCommand(slnfSide);

      var commands = hiCommandFactoryResolveArgs.HiCommandBuffer;

      commands.Add(builtCommand);

      return commands;
    }

    /// <summary>
    /// Maps SoundBalanceHiCommand to its resolver.
    /// </summary>
    private HiCommandFactoryMapping<AdvancedControlCommandBase> RegisterSoundBalanceMapping() =>
      new HiCommandFactoryMappingBuilder<AdvancedControlCommandBase>()
      .ForType(typeof(SoundBalanceHiCommand))
      .WithResolveFunc(GetSoundBalanceAdvancedControlCommand)
      .Build();

    /// <summary>
    /// Both the balance volume and the sound indicator are passed through as given; no inversion is
    /// applied here, unlike Volume and Tinnitus.
    /// </summary>
    private IEnumerable<AdvancedControlCommandBase> GetSoundBalanceAdvancedControlCommand(HiCommandFactoryResolveArgs<AdvancedControlCommandBase> hiCommandFactoryResolveArgs)
    {
      var soundBalanceHiCommand = hiCommandFactoryResolveArgs.HiCommand as SoundBalanceHiCommand;

      var volume = soundBalanceHiCommand.SoundBalanceVolume;

      var soundIndicator = soundBalanceHiCommand.SoundIndicator;

      var builtCommand = new SoundBalanceAdvancedControlCommand(volume, soundIndicator);

      var commands = hiCommandFactoryResolveArgs.HiCommandBuffer;

      commands.Add(builtCommand);

      return commands;
    }

    /// <summary>
    /// Maps TinnitusHiCommand to the resolver that inverts its volume scale.
    /// </summary>
    private HiCommandFactoryMapping<AdvancedControlCommandBase> RegisterTinnitusMapping() =>
      new HiCommandFactoryMappingBuilder<AdvancedControlCommandBase>()
      .ForType(typeof(TinnitusHiCommand))
      .WithResolveFunc(GetTinnitusAdvancedControlCommand)
      .Build();

    /// <summary>
    /// Builds one command whose volume is measured down from a fixed top of 15 rather than up from
    /// zero.
    /// </summary>
    private IEnumerable<AdvancedControlCommandBase> GetTinnitusAdvancedControlCommand(HiCommandFactoryResolveArgs<AdvancedControlCommandBase> hiCommandFactoryResolveArgs)
    {
      var tinnitusHiCommand = hiCommandFactoryResolveArgs.HiCommand as TinnitusHiCommand;

      // The incoming volume is subtracted from 15 and narrowed to a byte, e.g. a HiCommand volume
      // of 3 becomes 12, 0 becomes 15 and 15 becomes 0; the code does not clamp an input above 15
      // before the cast.
      var volume = (byte)(15 - tinnitusHiCommand.Volume);

      var soundIndicator = tinnitusHiCommand.SoundIndicator;

      var builtCommand = new TinnitusAdvancedControlCommand(volume, soundIndicator);

      var commands = hiCommandFactoryResolveArgs.HiCommandBuffer;

      commands.Add(builtCommand);

      return commands;
    }

    /// <summary>
    /// Maps NeleAudioStreamHiCommand to its resolver.
    /// </summary>
    private HiCommandFactoryMapping<AdvancedControlCommandBase> RegisterNeleAudioStreamMapping() =>
      new HiCommandFactoryMappingBuilder<AdvancedControlCommandBase>()
      .ForType(typeof(NeleAudioStreamHiCommand))
      .WithResolveFunc(GetNeleAudioStreamAdvancedControlCommand)
      .Build();

    /// <summary>
    /// Copies the streaming enabled status into a single appended command.
    /// </summary>
    private IEnumerable<AdvancedControlCommandBase> GetNeleAudioStreamAdvancedControlCommand(HiCommandFactoryResolveArgs<AdvancedControlCommandBase> hiCommandFactoryResolveArgs)
    {
      var neleAudioStreamHiCommand = hiCommandFactoryResolveArgs.HiCommand as NeleAudioStreamHiCommand;

      var streamingEnabledState = neleAudioStreamHiCommand.StreamingEnabledStatus;

      var builtCommand = new NeleAudioStreamAdvancedControlCommand(streamingEnabledState);

      var commands = hiCommandFactoryResolveArgs.HiCommandBuffer;

      commands.Add(builtCommand);

      return commands;
    }

    /// <summary>
    /// Maps TvBoxStreamHiCommand to its resolver.
    /// </summary>
    private HiCommandFactoryMapping<AdvancedControlCommandBase> RegisterTvBoxStreamMapping() =>
      new HiCommandFactoryMappingBuilder<AdvancedControlCommandBase>()
      .ForType(typeof(TvBoxStreamHiCommand))
      .WithResolveFunc(GetTvBoxStreamAdvancedControlCommand)
      .Build();

    /// <summary>
    /// Forwards the TV box enabled state unchanged as one command.
    /// </summary>
    private IEnumerable<AdvancedControlCommandBase> GetTvBoxStreamAdvancedControlCommand(HiCommandFactoryResolveArgs<AdvancedControlCommandBase> hiCommandFactoryResolveArgs)
    {
      var tvBoxStreamHiCommand = hiCommandFactoryResolveArgs.HiCommand as TvBoxStreamHiCommand;

      var tvBoxStreamEnabled = tvBoxStreamHiCommand.TvBoxEnabledState;

      var builtCommand = new TvBoxStreamAdvancedControlCommand(tvBoxStreamEnabled);

      var commands = hiCommandFactoryResolveArgs.HiCommandBuffer;

      commands.Add(builtCommand);

      return commands;
    }

    /// <summary>
    /// Maps VolumeHiCommand to the resolver with the most branching in this class.
    /// </summary>
    private HiCommandFactoryMapping<AdvancedControlCommandBase> RegisterVolumeMapping() =>
      new HiCommandFactoryMappingBuilder<AdvancedControlCommandBase>()
      .ForType(typeof(VolumeHiCommand))
      .WithResolveFunc(GetVolumeAdvancedControlCommand)
      .Build();

    /// <summary>
    /// Produces one of three results: with explicit mute required and volume 0, only RecMute(true);
    /// with explicit mute required and any other volume, RecMute(false) then a Volume command;
    /// without explicit mute, only a Volume command, even for volume 0.
    /// </summary>
    private IEnumerable<AdvancedControlCommandBase> GetVolumeAdvancedControlCommand(HiCommandFactoryResolveArgs<AdvancedControlCommandBase> hiCommandFactoryResolveArgs)
    {
      var volumeHiCommand = hiCommandFactoryResolveArgs.HiCommand as VolumeHiCommand;

      var commands = hiCommandFactoryResolveArgs.HiCommandBuffer;

      // Zero is the only value treated as a mute request; any other value, however small, takes
      // the volume path.
      var isVolumeZero = volumeHiCommand.Volume == 0;
      // Read once and reused by both branches, so the manager is queried a single time per
      // resolve.
      var explicitMuteRequired = _firmwareVolumeManager.ExplicitMuteRequired();

      // Both operands are plain bools already computed, so the non-short-circuit & gives the same
      // result as && here.
      if (isVolumeZero & explicitMuteRequired)
      {
        // At volume 0 the mute command replaces the volume command entirely; no
        // VolumeAdvancedControlCommand is appended on this path.
        var recMuteCommand = new RecMuteAdvancedControlCommand(true);
        commands.Add(recMuteCommand);
      }
      else
      {
        // On firmware needing explicit mute, any nonzero volume first clears receiver mute so a
        // mute set earlier by a zero-volume command does not persist.
        if (explicitMuteRequired)
        {
          var recMuteCommand = new RecMuteAdvancedControlCommand(false);
          commands.Add(recMuteCommand);
        }

        // The volume is inverted against the firmware-specific maximum, e.g. if the manager
        // reports 20, a HiCommand volume of 5 becomes 15 and a volume of 0 without explicit mute
        // becomes 20; the difference is narrowed to a byte without a range check.
        var volume = (byte)(_firmwareVolumeManager.GetMaximumVolumeForFirmwareVersion() - volumeHiCommand.Volume);

        var soundIndicator = volumeHiCommand.SoundIndicator;

        var builtCommand = new VolumeAdvancedControlCommand(volume, soundIndicator);

        // Appended after any RecMute(false), so the unmute precedes the volume change within this
        // call.
        commands.Add(builtCommand);
      }

      return commands;
    }

    /// <summary>
    /// Maps PowerOnDelayHiCommand to its resolver.
    /// </summary>
    private HiCommandFactoryMapping<AdvancedControlCommandBase> RegisterPowerOnDelayMapping() =>
      new HiCommandFactoryMappingBuilder<AdvancedControlCommandBase>()
      .ForType(typeof(PowerOnDelayHiCommand))
      .WithResolveFunc(GetPowerOnDelayAdvancedControlCommand)
      .Build();

    /// <summary>
    /// Forwards the delay value unchanged into a single PowerOnDelayAdvancedControlCommand.
    /// </summary>
    private IEnumerable<AdvancedControlCommandBase> GetPowerOnDelayAdvancedControlCommand(HiCommandFactoryResolveArgs<AdvancedControlCommandBase> hiCommandFactoryResolveArgs)
    {
      var powerOnDelayHiCommand = hiCommandFactoryResolveArgs.HiCommand as PowerOnDelayHiCommand;

      var powerOnDelay = powerOnDelayHiCommand.DelayValue;

      var builtCommand = new PowerOnDelayAdvancedControlCommand(powerOnDelay);

      var commands = hiCommandFactoryResolveArgs.HiCommandBuffer;

      commands.Add(builtCommand);

      return commands;
    }

    /// <summary>
    /// Maps SystemSoundLoudnessHiCommand to its resolver.
    /// </summary>
    private HiCommandFactoryMapping<AdvancedControlCommandBase> RegisterSystemSoundLoudnessMapping() =>
      new HiCommandFactoryMappingBuilder<AdvancedControlCommandBase>()
      .ForType(typeof(SystemSoundLoudnessHiCommand))
      .WithResolveFunc(GetSystemSoundLoudnessAdvancedControlCommand)
      .Build();

    /// <summary>
    /// Passes the system sound volume as given; unlike the main volume, it is not inverted against
    /// any maximum.
    /// </summary>
    private IEnumerable<AdvancedControlCommandBase> GetSystemSoundLoudnessAdvancedControlCommand(HiCommandFactoryResolveArgs<AdvancedControlCommandBase> hiCommandFactoryResolveArgs)
    {
      var systemSoundLoudnessHiCommand = hiCommandFactoryResolveArgs.HiCommand as SystemSoundLoudnessHiCommand;

      var systemSoundVolume = systemSoundLoudnessHiCommand.SystemSoundVolume;

      var builtCommand = new SystemSoundLoudnessAdvancedControlCommand(systemSoundVolume);

      var commands = hiCommandFactoryResolveArgs.HiCommandBuffer;

      commands.Add(builtCommand);

      return commands;
    }

    /// <summary>
    /// Maps RfKeepAliveHiCommand to its resolver.
    /// </summary>
    private HiCommandFactoryMapping<AdvancedControlCommandBase> RegisterRfKeepAliveMapping() =>
      new HiCommandFactoryMappingBuilder<AdvancedControlCommandBase>()
      .ForType(typeof(RfKeepAliveHiCommand))
      .WithResolveFunc(GetRfKeepAliveAdvancedControlCommand)
      .Build();

    /// <summary>
    /// Copies the keep-alive interval unchanged into one appended command.
    /// </summary>
    private IEnumerable<AdvancedControlCommandBase> GetRfKeepAliveAdvancedControlCommand(HiCommandFactoryResolveArgs<AdvancedControlCommandBase> hiCommandFactoryResolveArgs)
    {
      var rfKeepAliveHiCommand = hiCommandFactoryResolveArgs.HiCommand as RfKeepAliveHiCommand;

      var interval = rfKeepAliveHiCommand.KeepRfAliveInterval;

      var builtCommand = new RfKeepAliveAdvancedControlCommand(interval);

      var commands = hiCommandFactoryResolveArgs.HiCommandBuffer;

      commands.Add(builtCommand);

      return commands;
    }

    /// <summary>
    /// Maps FourBandEqualizerHiCommand to its resolver.
    /// </summary>
    private HiCommandFactoryMapping<AdvancedControlCommandBase> RegisterFourBandEqualizerMapping() =>
      new HiCommandFactoryMappingBuilder<AdvancedControlCommandBase>()
      .ForType(typeof(FourBandEqualizerHiCommand))
      .WithResolveFunc(GetFourBandEqualizerAdvancedControlCommand)
      .Build();

    /// <summary>
    /// Hands the equalizer band object straight to the new command without reading or altering
    /// individual bands.
    /// </summary>
    private IEnumerable<AdvancedControlCommandBase> GetFourBandEqualizerAdvancedControlCommand(HiCommandFactoryResolveArgs<AdvancedControlCommandBase> hiCommandFactoryResolveArgs)
    {
      var fourBandEqualizerHiCommand = hiCommandFactoryResolveArgs.HiCommand as FourBandEqualizerHiCommand;

      var bands = fourBandEqualizerHiCommand.FourBandEqualizer;

      var builtCommand = new FourBandEqualizerAdvancedControlCommand(bands);

      var commands = hiCommandFactoryResolveArgs.HiCommandBuffer;

      commands.Add(builtCommand);

      return commands;
    }

    /// <summary>
    /// Maps PhoneClipRemoteMicHiCommand, the last of the 25 types registered by
    /// RegisterAdvancedControlCommands.
    /// </summary>
    private HiCommandFactoryMapping<AdvancedControlCommandBase> RegisterPhoneClipRemoteMicMapping() =>
      new HiCommandFactoryMappingBuilder<AdvancedControlCommandBase>()
      .ForType(typeof(PhoneClipRemoteMicHiCommand))
      .WithResolveFunc(GetPhoneClipRemoteMicAdvancedControlCommand)
      .Build();

    /// <summary>
    /// Forwards the phone clip mute state unchanged as a single appended command, following the
    /// same cast, build, append and return steps as the other single-command resolvers.
    /// </summary>
    private IEnumerable<AdvancedControlCommandBase> GetPhoneClipRemoteMicAdvancedControlCommand(HiCommandFactoryResolveArgs<AdvancedControlCommandBase> hiCommandFactoryResolveArgs)
    {
      var phoneClipRemoteMicHiCommand = hiCommandFactoryResolveArgs.HiCommand as PhoneClipRemoteMicHiCommand;

      var phoneClipMuteState = phoneClipRemoteMicHiCommand.PhoneClipMuteState;

      var builtCommand = new PhoneClipRemoteMicAdvancedControlCommand(phoneClipMuteState);

      var commands = hiCommandFactoryResolveArgs.HiCommandBuffer;

      commands.Add(builtCommand);

      return commands;
    }
  }
}

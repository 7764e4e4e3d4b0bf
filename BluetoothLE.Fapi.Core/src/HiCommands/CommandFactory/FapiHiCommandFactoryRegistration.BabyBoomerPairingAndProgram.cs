/*
 * Turns high-level hearing-instrument requests into the FAPI commands that carry them out: it
 * handles all-input reads, BabyBoomer settings, acoustic pairing, system sounds, IntelliZoom,
 * cross volume, low-battery interval, program change, mute states, RfOff, Slnf and sound balance.
 * Each Register method uses HiCommandFactoryMappingBuilder to tie one HiCommand type to a resolve
 * method. When a resolve method runs, it casts the incoming HiCommand, copies its values into a
 * new FAPI command, and appends that command to the HiCommandBuffer from the resolve args. It then
 * returns that same buffer. Every FAPI command built here gets the shared _parStoreAccess field,
 * which is declared in another part of this partial class.
 */
using System.Collections.Generic;
using BluetoothLE.Fapi.Core.Migration.MigrationCommands;
using BluetoothLE.Fapi.Core.ParStore;
using Foundation.Core.BusinessLayer.HiCommands.CommandFactory;
using Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations;
using Foundation.Core.BusinessLayer.HiCommands;
using BluetoothLE.Fapi.Core.HiCommands.FapiCommandImplementations;
using Foundation.Core.BusinessLayer.DataStructures;
using Foundation.Core.BusinessLayer.Commands;

namespace BluetoothLE.Fapi.Core.HiCommands.CommandFactory
{
    /// <summary>
    ///     FapiHiCommandFactoryRegistration.cs
    ///     Initiales registration for FAPI HiCommand/FapiCommand pairs.
    /// </summary>
    public partial class FapiHiCommandFactoryRegistration
    {
        #region Instance members

        #region ## Methods

        #region ### GetAllFapiInputs

        /// <summary>
        /// Builds a GetAllFapiInputsFapiCommand from the request's discovered services, migration
        /// DTOs and program count, and appends it to the caller's buffer.
        /// </summary>
        private IEnumerable<FapiHiCommandBase> GetGetAllFapiInputsFapiCommand(HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            // `as` gives null for any other HiCommand type, and the property reads below would
            // then throw NullReferenceException, so only a GetAllFapiInputsHiCommand may be routed
            // here.
            var getAllFapiInputsHiCommand = hiCommandFactoryResolveArgs.HiCommand as GetAllFapiInputsHiCommand;

            // The three request values go to the constructor in this order, after _parStoreAccess,
            // without being checked or changed here.
            var getAllFapiInputsFapiCommand = new GetAllFapiInputsFapiCommand(
                _parStoreAccess, 
                getAllFapiInputsHiCommand.DiscoveredFapiServices,
                getAllFapiInputsHiCommand.FapiMigrationDtos, 
                getAllFapiInputsHiCommand.AmountOfProgramsToBeRead);

            // The buffer belongs to the resolve args, so the new command lands in the caller's
            // collection rather than a local one.
            var hiCommandBuffer = hiCommandFactoryResolveArgs.HiCommandBuffer;
            hiCommandBuffer.Add(getAllFapiInputsFapiCommand);

            // The buffer itself is returned, not a new sequence, so any commands already in it are
            // part of the result too.
            return hiCommandBuffer;
        }

        #endregion
        #region ### SetBabyBoomerAllowed

        /// <summary>
        /// Passes the resolve method as a method group, so the delegate is bound to this instance
        /// and reads _parStoreAccess when it is invoked, not when the mapping is built.
        /// </summary>
        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterSetBabyBoomerAllowedMapping()
        {
            return
                new HiCommandFactoryMappingBuilder<FapiHiCommandBase>().ForType(typeof (SetBabyBoomerAllowedHiCommand)).
                    WithResolveFunc(
                        GetSetBabyBoomerAllowedFapiCommand).Build();
        }

        /// <summary>
        /// Sends the request's BabyBoomerAllowed value on as one SetBabyBoomerAllowedFapiCommand.
        /// </summary>
        private IEnumerable<FapiHiCommandBase> GetSetBabyBoomerAllowedFapiCommand(
            HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            // The cast and the property read are done in one expression, so a request of the wrong
            // type fails here with NullReferenceException.
            var  allowedValue = (hiCommandFactoryResolveArgs.HiCommand as SetBabyBoomerAllowedHiCommand).BabyBoomerAllowed;

            // The allowed value is passed through as it is, with no conversion.
            var setBabyBoomerAllowedFapiCommand = new SetBabyBoomerAllowedFapiCommand(_parStoreAccess, allowedValue);

            // As in every resolve method here, exactly one command is added per call.
            var hiCommandBuffer = hiCommandFactoryResolveArgs.HiCommandBuffer;
            hiCommandBuffer.Add(setBabyBoomerAllowedFapiCommand);

            return hiCommandBuffer;
        }
        #endregion
        #region ### SetBabyBoomerEnabled

        /// <summary>
        /// Maps SetBabyBoomerEnabledHiCommand to GetSetBabyBoomerEnabledFapiCommand.
        /// </summary>
        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterSetBabyBoomerEnableMapping()
        {
            return
                new HiCommandFactoryMappingBuilder<FapiHiCommandBase>().ForType(typeof(SetBabyBoomerEnabledHiCommand)).
                    WithResolveFunc(
                        GetSetBabyBoomerEnabledFapiCommand).Build();
        }

        /// <summary>
        /// Passes the request's BabyBoomerEnable value unchanged to a single
        /// SetBabyBoomerEnabledFapiCommand.
        /// </summary>
        private IEnumerable<FapiHiCommandBase> GetSetBabyBoomerEnabledFapiCommand(
            HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            // The cast must succeed, since the result is dereferenced at once.
            var enableValue = (hiCommandFactoryResolveArgs.HiCommand as SetBabyBoomerEnabledHiCommand).BabyBoomerEnable;

            var setBabyBoomerEnableFapiCommand = new SetBabyBoomerEnabledFapiCommand(_parStoreAccess, enableValue);

            var hiCommandBuffer = hiCommandFactoryResolveArgs.HiCommandBuffer;
            hiCommandBuffer.Add(setBabyBoomerEnableFapiCommand);

            return hiCommandBuffer;
        }
        #endregion
        #region ### GetBabyBoomerEnabled

        /// <summary>
        /// Maps GetBabyBoomerEnabledHiCommand to the resolve method below.
        /// </summary>
        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterGetBabyBoomerEnableMapping()
        {
            return
                new HiCommandFactoryMappingBuilder<FapiHiCommandBase>().ForType(typeof(GetBabyBoomerEnabledHiCommand)).
                    WithResolveFunc(
                        GetGetBabyBoomerEnabledFapiCommand).Build();
        }

        /// <summary>
        /// Reads nothing from the request, since the read command needs only _parStoreAccess, so
        /// the HiCommand is never cast.
        /// </summary>
        private IEnumerable<FapiHiCommandBase> GetGetBabyBoomerEnabledFapiCommand(
            HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {

            // The new command is given no argument other than _parStoreAccess.
            var getBabyBoomerEnableFapiCommand = new GetBabyBoomerEnabledFapiCommand(_parStoreAccess);

            var hiCommandBuffer = hiCommandFactoryResolveArgs.HiCommandBuffer;
            hiCommandBuffer.Add(getBabyBoomerEnableFapiCommand);

            return hiCommandBuffer;
        }
        #endregion
        #region ### GetBabyBoomerAllowed

        /// <summary>
        /// Maps GetBabyBoomerAllowedHiCommand to GetGetBabyBoomerAllowedFapiCommand.
        /// </summary>
        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterGetBabyBoomerAllowedMapping()
        {
            return
                new HiCommandFactoryMappingBuilder<FapiHiCommandBase>().ForType(typeof(GetBabyBoomerAllowedHiCommand)).
                    WithResolveFunc(
                        GetGetBabyBoomerAllowedFapiCommand).Build();
        }

        /// <summary>
        /// Like the enabled read above, this ignores the request's contents and queues one
        /// GetBabyBoomerAllowedFapiCommand.
        /// </summary>
        private IEnumerable<FapiHiCommandBase> GetGetBabyBoomerAllowedFapiCommand(
            HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {

            var getBabyBoomerAllowedFapiCommand = new GetBabyBoomerAllowedFapiCommand(_parStoreAccess);

            var hiCommandBuffer = hiCommandFactoryResolveArgs.HiCommandBuffer;
            hiCommandBuffer.Add(getBabyBoomerAllowedFapiCommand);

            return hiCommandBuffer;
        }
        #endregion
        #region ### GetBabyBoomerAvailable

        /// <summary>
        /// Maps GetBabyBoomerAvailableHiCommand to the resolve method below.
        /// </summary>
        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterGetBabyBoomerAvailableMapping()
        {
            return
                new HiCommandFactoryMappingBuilder<FapiHiCommandBase>().ForType(typeof(GetBabyBoomerAvailableHiCommand)).
                    WithResolveFunc(
                        GetGetBabyBoomerAvailableFapiCommand).Build();
        }

        /// <summary>
        /// Asks whether BabyBoomer is available for one program, using the ProgramId carried by the
        /// request.
        /// </summary>
        private IEnumerable<FapiHiCommandBase> GetGetBabyBoomerAvailableFapiCommand(
            HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            // The request's ProgramId is read before conversion.
            var programId = (hiCommandFactoryResolveArgs.HiCommand as GetBabyBoomerAvailableHiCommand).ProgramId;
            // ProgramId is explicitly cast to EnumProgramId because that is the type the FAPI
            // command's constructor takes; no range check is made here.
            var getBabyBoomerEnableFapiCommand = new GetBabyBoomerAvailableFapiCommand(_parStoreAccess, (EnumProgramId)programId);

            var hiCommandBuffer = hiCommandFactoryResolveArgs.HiCommandBuffer;
            hiCommandBuffer.Add(getBabyBoomerEnableFapiCommand);

            return hiCommandBuffer;
        }
        #endregion
        #region ### AcousticPairing

        /// <summary>
        /// Maps AcousticPairingHiCommand to GetAcousticPairingFapiCommand.
        /// </summary>
        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterAcousticPairingMapping()
        {
            return
                new HiCommandFactoryMappingBuilder<FapiHiCommandBase>().ForType(typeof(AcousticPairingHiCommand)).
                    WithResolveFunc(
                        GetAcousticPairingFapiCommand).Build();
        }

        /// <summary>
        /// Acoustic pairing becomes a single SetArcPairingAddressFapiCommand that carries the
        /// request's pairing address.
        /// </summary>
        private IEnumerable<FapiHiCommandBase> GetAcousticPairingFapiCommand(
            HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            // PairingAdress is read under that exact property name and passed on without checks.
            var parameter = (hiCommandFactoryResolveArgs.HiCommand as AcousticPairingHiCommand).PairingAdress;

            var setPairingAddressFapiCommand = new SetArcPairingAddressFapiCommand(_parStoreAccess, parameter);

            var hiCommandBuffer = hiCommandFactoryResolveArgs.HiCommandBuffer;
            hiCommandBuffer.Add(setPairingAddressFapiCommand);

            return hiCommandBuffer;
        }
        #endregion
        #region ### EnableSystemSounds

        /// <summary>
        /// Maps EnableSystemSoundsHiCommand to the resolve method below.
        /// </summary>
        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterEnableSystemSoundsMapping()
        {
            return
                new HiCommandFactoryMappingBuilder<FapiHiCommandBase>().ForType(typeof(EnableSystemSoundsHiCommand)).
                    WithResolveFunc(
                        GetEnableSystemSoundsFapiCommand).Build();
        }

        /// <summary>
        /// Turns one sound on or off by pairing the request's SystemSoundId with its Enable value
        /// in a SetSystemSoundStateFapiCommand.
        /// </summary>
        private IEnumerable<FapiHiCommandBase> GetEnableSystemSoundsFapiCommand(
            HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            // The request is cast once into a local, because two properties are read from it.
            var systemSoundHicommand = hiCommandFactoryResolveArgs.HiCommand as EnableSystemSoundsHiCommand;

            var soundIndicator = systemSoundHicommand.SystemSoundId;
            var enableSoundsFlags = systemSoundHicommand.Enable;

            // Although the local is named setPairingAddressFapiCommand, it holds a
            // SetSystemSoundStateFapiCommand; the sound id comes before the enable value in the
            // argument list.
            var setPairingAddressFapiCommand = new SetSystemSoundStateFapiCommand(_parStoreAccess, soundIndicator,
                enableSoundsFlags);

            var hiCommandBuffer = hiCommandFactoryResolveArgs.HiCommandBuffer;
            hiCommandBuffer.Add(setPairingAddressFapiCommand);

            return hiCommandBuffer;
        }
        #endregion
        #region # IntelliZoom

        /// <summary>
        /// Maps IntelliZoomHiCommand to GetIntelliZoomFapiCommand.
        /// </summary>
        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterIntelliZoomMapping()
        {
            return
                new HiCommandFactoryMappingBuilder<FapiHiCommandBase>().ForType(typeof(IntelliZoomHiCommand)).
                    WithResolveFunc(
                        GetIntelliZoomFapiCommand).Build();
        }

        /// <summary>
        /// Sends the request's IntelliZoomPosition on, unchanged, as a SetIntelliZoomFapiCommand.
        /// </summary>
        private IEnumerable<FapiHiCommandBase> GetIntelliZoomFapiCommand(
            HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            // A request of the wrong type yields null from `as`, and this property read then
            // throws.
            var parameter = (hiCommandFactoryResolveArgs.HiCommand as IntelliZoomHiCommand).IntelliZoomPosition;

            var setZoomPositionFapiCommand = new SetIntelliZoomFapiCommand(_parStoreAccess, parameter);

            var hiCommandBuffer = hiCommandFactoryResolveArgs.HiCommandBuffer;
            hiCommandBuffer.Add(setZoomPositionFapiCommand);

            return hiCommandBuffer;
        }
        #endregion
        #region ## CrossVolume

        /// <summary>
        /// Maps CrossVolumeHiCommand to the resolve method below.
        /// </summary>
        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterCrossVolumeMapping()
        {
            return
                new HiCommandFactoryMappingBuilder<FapiHiCommandBase>().ForType(typeof(CrossVolumeHiCommand)).
                    WithResolveFunc(
                        GetCrossVolumeFapiCommand).Build();
        }

        /// <summary>
        /// Cross volume becomes a single command that carries the request's Volume.
        /// </summary>
        private IEnumerable<FapiHiCommandBase> GetCrossVolumeFapiCommand(
            HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            var volume = (hiCommandFactoryResolveArgs.HiCommand as CrossVolumeHiCommand).Volume;

            // SetCrosVolumeFapiCommand is the target type, and Volume is passed as it is, with no
            // scaling or clamping here.
            var setCrossVolumeFapiCommand = new SetCrosVolumeFapiCommand(_parStoreAccess, volume);

            var hiCommandBuffer = hiCommandFactoryResolveArgs.HiCommandBuffer;
            hiCommandBuffer.Add(setCrossVolumeFapiCommand);

            return hiCommandBuffer;
        }
        #endregion
        #region ## LowBatteryInterval

        /// <summary>
        /// Maps LowBatteryIntervalHiCommand to GetLowBatteryIntervalFapiCommand.
        /// </summary>
        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterLowBatteryIntervalMapping()
        {
            return
                new HiCommandFactoryMappingBuilder<FapiHiCommandBase>().ForType(typeof(LowBatteryIntervalHiCommand)).
                    WithResolveFunc(
                        GetLowBatteryIntervalFapiCommand).Build();
        }

        /// <summary>
        /// Sets the low-battery indicator interval from the request's Interval.
        /// </summary>
        private IEnumerable<FapiHiCommandBase> GetLowBatteryIntervalFapiCommand(
            HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            var lowBatteryInterval = (hiCommandFactoryResolveArgs.HiCommand as LowBatteryIntervalHiCommand).Interval;

            // Interval is explicitly cast to IndicatorBatteryInterval, the type
            // SetBatteryIndicatorIntervalFapiCommand takes; nothing here checks the value before
            // the cast.
            var setLowBatteryIntervalFapiCommand = new SetBatteryIndicatorIntervalFapiCommand(_parStoreAccess,
                (IndicatorBatteryInterval) lowBatteryInterval);

            var hiCommandBuffer = hiCommandFactoryResolveArgs.HiCommandBuffer;
            hiCommandBuffer.Add(setLowBatteryIntervalFapiCommand);

            return hiCommandBuffer;
        }
        #endregion
        #region ## PlaySystemSounds

        /// <summary>
        /// Maps PlaySystemSoundsHiCommand to the resolve method below.
        /// </summary>
        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterPlaySystemSoundsMapping()
        {
            return
                new HiCommandFactoryMappingBuilder<FapiHiCommandBase>().ForType(typeof(PlaySystemSoundsHiCommand)).
                    WithResolveFunc(
                        GetPlaySystemSoundsFapiCommand).Build();
        }

        /// <summary>
        /// Plays one system sound, chosen by the request's SystemSoundId.
        /// </summary>
        private IEnumerable<FapiHiCommandBase> GetPlaySystemSoundsFapiCommand(
            HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            // Despite the local's name, it holds the request's SystemSoundId, not enable flags.
            var enableSoundsFlags = (hiCommandFactoryResolveArgs.HiCommand as PlaySystemSoundsHiCommand).SystemSoundId;

            // Only the sound id is passed, so unlike EnableSystemSounds no on/off value takes
            // part.
            var cmd = new PlaySystemSoundFapiCommand(_parStoreAccess, enableSoundsFlags);

            var hiCommandBuffer = hiCommandFactoryResolveArgs.HiCommandBuffer;
            hiCommandBuffer.Add(cmd);

            return hiCommandBuffer;
        }
        #endregion
        #region ## Program

        /// <summary>
        /// Maps ProgramHiCommand to GetProgramFapiCommand.
        /// </summary>
        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterProgramMapping()
        {
            return
                new HiCommandFactoryMappingBuilder<FapiHiCommandBase>().ForType(typeof (ProgramHiCommand)).
                    WithResolveFunc(
                        GetProgramFapiCommand).Build();
        }

        /// <summary>
        /// A program change becomes one SetHearingProgramFapiCommand that carries the target
        /// ProgramId and the SoundIndicator.
        /// </summary>
        private IEnumerable<FapiHiCommandBase> GetProgramFapiCommand(
            HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            // Cast once and kept in a local, because two values are read from it.
            var parameter = hiCommandFactoryResolveArgs.HiCommand as ProgramHiCommand;
            var programId = parameter.ProgramId;
            var soundIndicator = parameter.SoundIndicator;

            // ProgramId is passed without the EnumProgramId cast used for the availability read,
            // so it goes in the type ProgramHiCommand already uses.
            var setHearingProgramIDFapiCommand = new SetHearingProgramFapiCommand(_parStoreAccess, programId,
                soundIndicator);

            var hiCommandBuffer = hiCommandFactoryResolveArgs.HiCommandBuffer;
            hiCommandBuffer.Add(setHearingProgramIDFapiCommand);

            return hiCommandBuffer;
        }
        #endregion
        #region ## RecMute

        /// <summary>
        /// Maps RecMuteHiCommand to the resolve method below.
        /// </summary>
        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterRecMuteMapping()
        {
            return
                new HiCommandFactoryMappingBuilder<FapiHiCommandBase>().ForType(typeof (RecMuteHiCommand)).
                    WithResolveFunc(
                        GetRecMuteFapiCommand).Build();
        }

        /// <summary>
        /// Sets the receiver mute state from the request's ReceiverMuteState.
        /// </summary>
        private IEnumerable<FapiHiCommandBase> GetRecMuteFapiCommand(
            HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            var receiverMuteState = (hiCommandFactoryResolveArgs.HiCommand as RecMuteHiCommand).ReceiverMuteState;

            // The state is passed unchanged; whether it mutes or unmutes depends only on that
            // value.
            var setReceiverMuteStateFapiCommand = new SetReceiverMuteStateFapiCommand(_parStoreAccess,
                receiverMuteState);

            var hiCommandBuffer = hiCommandFactoryResolveArgs.HiCommandBuffer;
            hiCommandBuffer.Add(setReceiverMuteStateFapiCommand);

            return hiCommandBuffer;
        }
        #endregion
        #region ## MicMute

        /// <summary>
        /// Maps MicMuteHiCommand to GetMicMuteFapiCommand.
        /// </summary>
        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterMicMuteMapping()
        {
            return
                new HiCommandFactoryMappingBuilder<FapiHiCommandBase>().ForType(typeof (MicMuteHiCommand)).
                    WithResolveFunc(
                        GetMicMuteFapiCommand).Build();
        }

        /// <summary>
        /// Sets the microphone mute status from the request's MuteStatus, using a single
        /// SetMicrophoneMuteStatusFapiCommand.
        /// </summary>
        private IEnumerable<FapiHiCommandBase> GetMicMuteFapiCommand(
            HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            var muteStatus = (hiCommandFactoryResolveArgs.HiCommand as MicMuteHiCommand).MuteStatus;

            var setMicrophoneMuteStatusFapiCommand = new SetMicrophoneMuteStatusFapiCommand(_parStoreAccess, muteStatus);

            var hiCommandBuffer = hiCommandFactoryResolveArgs.HiCommandBuffer;
            hiCommandBuffer.Add(setMicrophoneMuteStatusFapiCommand);

            return hiCommandBuffer;
        }
        #endregion
        #region ## RfOff

        /// <summary>
        /// Maps RfOffHiCommand to the resolve method below.
        /// </summary>
        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterRfOffMapping()
        {
            return
                new HiCommandFactoryMappingBuilder<FapiHiCommandBase>().ForType(typeof (RfOffHiCommand)).
                    WithResolveFunc(
                        GetRfOffFapiCommand).Build();
        }

        /// <summary>
        /// Needs no data from the request, so the HiCommand is never cast and any request routed
        /// here yields an RfOffFapiCommand.
        /// </summary>
        private IEnumerable<FapiHiCommandBase> GetRfOffFapiCommand(
            HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            // The command takes only _parStoreAccess.
            var cmd = new RfOffFapiCommand(_parStoreAccess);

            var hiCommandBuffer = hiCommandFactoryResolveArgs.HiCommandBuffer;
            hiCommandBuffer.Add(cmd);

            return hiCommandBuffer;
        }
        #endregion
        #region ## Slnf

        /// <summary>
        /// Maps SlnfHiCommand to GetSlnfFapiCommand.
        /// </summary>
        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterSlnfMapping()
        {
            return
                new HiCommandFactoryMappingBuilder<FapiHiCommandBase>().ForType(typeof (SlnfHiCommand)).
                    WithResolveFunc(
                        GetSlnfFapiCommand).Build();
        }

        /// <summary>
        /// Passes the request's SideLookNarrowFocusSide on to a SetSideLookNarrowFocusFapiCommand.
        /// </summary>
        private IEnumerable<FapiHiCommandBase> GetSlnfFapiCommand(
            HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            // Only the side value is read from the request.
            var side = (hiCommandFactoryResolveArgs.HiCommand as SlnfHiCommand).SideLookNarrowFocusSide;

            var setSideLookNarrowFocusFapiCommand = new SetSideLookNarrowFocusFapiCommand(_parStoreAccess, side);

            var hiCommandBuffer = hiCommandFactoryResolveArgs.HiCommandBuffer;
            hiCommandBuffer.Add(setSideLookNarrowFocusFapiCommand);

            return hiCommandBuffer;
        }
        #endregion
        #region ## SoundBalance

        /// <summary>
        /// Maps SoundBalanceHiCommand to the resolve method below.
        /// </summary>
        private HiCommandFactoryMapping<FapiHiCommandBase> RegisterSoundBalanceMapping()
        {
            return
                new HiCommandFactoryMappingBuilder<FapiHiCommandBase>().ForType(typeof (SoundBalanceHiCommand)).
                    WithResolveFunc(
                        GetSoundBalanceFapiCommand).Build();
        }

        /// <summary>
        /// Sound balance becomes one SetSoundBalanceFapiCommand built from the request's volume and
        /// sound indicator.
        /// </summary>
        private IEnumerable<FapiHiCommandBase> GetSoundBalanceFapiCommand(
            HiCommandFactoryResolveArgs<FapiHiCommandBase> hiCommandFactoryResolveArgs)
        {
            // Cast once and kept in a local, so both values come from the same request object.
            var parameter = hiCommandFactoryResolveArgs.HiCommand as SoundBalanceHiCommand;
            var soundBalanceVolume = parameter.SoundBalanceVolume;
            var soundIndicator = parameter.SoundIndicator;

            // The argument order is volume first, then indicator, after _parStoreAccess; both are
            // passed without conversion.
            var setSoundBalanceFapiCommand = new SetSoundBalanceFapiCommand(_parStoreAccess, soundBalanceVolume,
                soundIndicator);

            var hiCommandBuffer = hiCommandFactoryResolveArgs.HiCommandBuffer;
            hiCommandBuffer.Add(setSoundBalanceFapiCommand);

            return hiCommandBuffer;
        }
        #endregion

        #endregion

        #endregion
    }
}

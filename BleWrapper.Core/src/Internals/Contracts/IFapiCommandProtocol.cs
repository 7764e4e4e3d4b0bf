/*
 * Declares the command set for one side of a hearing system. Every member takes the target hearing
 * system, a Side and a CancellationToken, and returns a Task. Most write and check members report
 * their outcome as a bool. The read members return the parsed value instead: a Version, mask-mode
 * information, a program name or a Configuration. Argument order is not uniform, so check each
 * signature before calling.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Foundation.Core.Models;
using BleWrapper.Core.Internals.Contracts;
using BleWrapper.Core.Internals.Manager.ProtocolsManager;
using BleWrapper.Core.Models;

namespace BleWrapper.Core.Internals.Contracts
{
	/// <summary>
	/// The interface has no access modifier, so as a top-level type it is internal to this
	/// assembly.
	/// </summary>
	interface IFapiCommandProtocol
	{
		Task<bool> WriteArcAddressAsync(AcousticAddress acousticAddress, IBleHearingSystemInternal hearingSystem, Foundation.Core.BusinessLayer.DataStructures.Configuration.Side side, CancellationToken cancellationToken);
		Task<bool> WriteCrosVolumeAsync(CrosVolume crosVolume, IBleHearingSystemInternal hearingSystem, Foundation.Core.BusinessLayer.DataStructures.Configuration.Side side, CancellationToken cancellationToken);
		/// <summary>
		/// A ProgramId is passed in, so support is asked about for a given program and not for the
		/// device as a whole.
		/// </summary>
		Task<bool> IsBabyBoomerSupportedAsync(ProgramId programId, IBleHearingSystemInternal hearingSystem, Foundation.Core.BusinessLayer.DataStructures.Configuration.Side side, CancellationToken cancellationToken);
		Task<bool> WriteBabyBoomerStateAsync(BabyBoomer babyBoomer, IBleHearingSystemInternal hearingSystem, Foundation.Core.BusinessLayer.DataStructures.Configuration.Side side, CancellationToken cancellationToken);
		Task<bool> WriteIntelliZoomAsync(IntelliZoomPosition intelliZoomPosition, IBleHearingSystemInternal hearingSystem, Foundation.Core.BusinessLayer.DataStructures.Configuration.Side side, CancellationToken cancellationToken);
		Task<bool> WriteSlnfInfoAsync(SlnfInfo slnfInfo, IBleHearingSystemInternal hearingSystem, Foundation.Core.BusinessLayer.DataStructures.Configuration.Side side, CancellationToken cancellationToken);
		/// <summary>
		/// Here the hearing system and side come before the ProgramId, which is the reverse of
		/// IsBabyBoomerSupportedAsync.
		/// </summary>
		Task<bool> IsMaskModeSupportedAsync(IBleHearingSystemInternal hearingSystem, Foundation.Core.BusinessLayer.DataStructures.Configuration.Side side, ProgramId programId, CancellationToken cancellationToken);
		/// <summary>
		/// Returns a MaskModeInformation value rather than a success flag.
		/// </summary>
		Task<MaskModeInformation> ReadChannelGainInformationAsync(IBleHearingSystemInternal hearingSystem, Foundation.Core.BusinessLayer.DataStructures.Configuration.Side side, CancellationToken cancellationToken);
		/// <summary>
		/// The parameter is named muteState but its type is MicrophoneState.
		/// </summary>
		Task<bool> WriteMicrophoneStateAsync(MicrophoneState muteState, IBleHearingSystemInternal hearingSystem, Foundation.Core.BusinessLayer.DataStructures.Configuration.Side side, CancellationToken cancellationToken);
		Task<bool> WriteNeleStateAsync(NeleState neleState, IBleHearingSystemInternal hearingSystem, Foundation.Core.BusinessLayer.DataStructures.Configuration.Side side, CancellationToken cancellationToken);
		Task<bool> WriteProgramAsync(ProgramId id, IBleHearingSystemInternal hearingSystem, Foundation.Core.BusinessLayer.DataStructures.Configuration.Side side, CancellationToken cancellationToken);
		Task<bool> WriteSoundBalanceAsync(SoundBalance soundBalance, IBleHearingSystemInternal hearingSystem, Foundation.Core.BusinessLayer.DataStructures.Configuration.Side side, CancellationToken cancellationToken);
		Task<bool> WriteSystemLoudnessAsync(SystemSoundLoudness loudness, IBleHearingSystemInternal hearingSystem, Foundation.Core.BusinessLayer.DataStructures.Configuration.Side side, CancellationToken cancellationToken);
		/// <summary>
		/// Takes no value argument; the side and hearing system alone identify the target.
		/// </summary>
		Task<bool> GoToStandbyAsync(IBleHearingSystemInternal hearingSystem, Foundation.Core.BusinessLayer.DataStructures.Configuration.Side side, CancellationToken cancellationToken);
		/// <summary>
		/// A single member serves both directions, with the State argument choosing between them.
		/// </summary>
		Task<bool> StartStopTvBoxAsync(State state, IBleHearingSystemInternal hearingSystem, Foundation.Core.BusinessLayer.DataStructures.Configuration.Side side, CancellationToken cancellationToken);
		Task<bool> StartStopPhoneClipAsync(State state, IBleHearingSystemInternal hearingSystem, Foundation.Core.BusinessLayer.DataStructures.Configuration.Side side, CancellationToken cancellationToken);
		Task<bool> WriteTeleAudiologyAsync(TeleAudiology teleAudiology, IBleHearingSystemInternal hearingSystem, Foundation.Core.BusinessLayer.DataStructures.Configuration.Side side, CancellationToken cancellationToken);
		Task<bool> WriteTinnitusVolumeAsync(TinnitusVolume tinnitusVolume, IBleHearingSystemInternal hearingSystem, Foundation.Core.BusinessLayer.DataStructures.Configuration.Side side, CancellationToken cancellationToken);
		/// <summary>
		/// Returns a System.Version object rather than a bool.
		/// </summary>
		Task<Version> ReadRuleSetVersionAsync(IBleHearingSystemInternal hearingSystem, Foundation.Core.BusinessLayer.DataStructures.Configuration.Side side, CancellationToken cancellationToken);
		Task<bool> WriteVolumeAsync(Volume volume, IBleHearingSystemInternal hearingSystem, Foundation.Core.BusinessLayer.DataStructures.Configuration.Side side, CancellationToken cancellationToken);
		/// <summary>
		/// The mute request is a plain bool, not an enum like the other state writers.
		/// </summary>
		Task<bool> WriteReceiverMuteStateAsync(bool muteReceiver, IBleHearingSystemInternal hearingSystem, Foundation.Core.BusinessLayer.DataStructures.Configuration.Side side, CancellationToken cancellationToken);
		/// <summary>
		/// MaskMode is qualified through the Manager.MaskModeManager namespace and has the values
		/// On, Off and Unknown.
		/// </summary>
		Task<bool> WriteMaskModeStateAsync(Manager.MaskModeManager.MaskMode maskMode, IBleHearingSystemInternal hearingSystem, Foundation.Core.BusinessLayer.DataStructures.Configuration.Side side, CancellationToken cancellationToken);
		/// <summary>
		/// Takes no value argument, so the channel gain to be written is not supplied by the
		/// caller.
		/// </summary>
		Task<bool> WriteChannelGainMaskModeAsync(IBleHearingSystemInternal hearingSystem, Foundation.Core.BusinessLayer.DataStructures.Configuration.Side side, CancellationToken cancellationToken);
		/// <summary>
		/// Side comes before hearingSystem here, the reverse of most members.
		/// </summary>
		Task<bool> IsBatteryRechargeableAsync(Foundation.Core.BusinessLayer.DataStructures.Configuration.Side side, IBleHearingSystemInternal hearingSystem, CancellationToken cancellationToken);
        /// <summary>
        /// Returns the name as a string; side again comes before hearingSystem.
        /// </summary>
        Task<string> ReadCustomProgramNameAsync(ProgramId programId, Foundation.Core.BusinessLayer.DataStructures.Configuration.Side side, IBleHearingSystemInternal hearingSystem, CancellationToken cancellationToken);
		/// <summary>
		/// BeepInterval settings are 0x00 to 0x03, and Unknown is 0xFF.
		/// </summary>
		Task<bool> WriteLowBatteryBeepIntervalAsync(BeepInterval beepInterval, IBleHearingSystemInternal hearingSystem, Foundation.Core.BusinessLayer.DataStructures.Configuration.Side side, CancellationToken cancellationToken);
		/// <summary>
		/// Delay settings are 0x00 to 0x03, and Unknown is 0xFF.
		/// </summary>
		Task<bool> WritePowerOnDelayAsync(Delay delay, IBleHearingSystemInternal hearingSystem, Foundation.Core.BusinessLayer.DataStructures.Configuration.Side side, CancellationToken cancellationToken);
		/// <summary>
		/// The caller supplies checkSum as an int alongside the target.
		/// </summary>
		Task<Foundation.Core.BusinessLayer.DataStructures.Configuration.Configuration> GetConfigurationAsync(IBleHearingSystemInternal hearingSystem, Foundation.Core.BusinessLayer.DataStructures.Configuration.Side side, int checkSum, CancellationToken cancellationToken);
		/// <summary>
		/// The name string comes first and the ProgramId second, with side before hearingSystem.
		/// </summary>
		Task<bool> WriteCustomProgramNameAsync(string programName, ProgramId programId, Foundation.Core.BusinessLayer.DataStructures.Configuration.Side side, IBleHearingSystemInternal hearingSystem, CancellationToken cancellationToken);
		/// <summary>
		/// Takes no value argument beyond the target hearing system and side.
		/// </summary>
		Task<bool> DisableRfChipAsync(IBleHearingSystemInternal hearingSystem, Foundation.Core.BusinessLayer.DataStructures.Configuration.Side side, CancellationToken cancellationToken);
    }
}

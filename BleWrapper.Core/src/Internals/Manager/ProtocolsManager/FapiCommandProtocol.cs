/*
 * Sends settings to one side of a hearing system and reads values back from it, over two
 * transports. Most writes build a HiCommand with a builder for the side's hearing aid. They hand
 * it to one of three private helpers, which turn the queue's issue and processed callbacks into an
 * awaited result. The other methods build a fitting API request with FapiCommunication, serialize
 * it and send it through the hearing system's FapiServiceManager. They then build a
 * FapiSettingViewer over that same request object to read an error code or a value. Methods whose
 * payload depends on the device first fetch its service contracts and branch on the major and
 * minor version of one service. The class keeps no state between calls apart from the two readonly
 * fields set in the constructor; the hearing system and side are passed in on every call.
 */
namespace BleWrapper.Core.Internals.Manager.ProtocolsManager
{
    using ConnectionState = BleWrapper.Core.Models.ConnectionState;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;
    using BleWrapper.Core.Contracts;
    using BleWrapper.Core.Internals.Contracts;
    using BleWrapper.Core.Internals.Manager.MaskModeManager;
    using BleWrapper.Core.Models;
    using Foundation.Core.BusinessLayer;
    using Foundation.Core.BusinessLayer.DataStructures.Configuration;
    using Foundation.Core.BusinessLayer.HiCommands;
    using Foundation.Core.BusinessLayer.HiCommands.Builder;
    using Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations;
    using Foundation.Core.BusinessLayer.Locator;
    using Foundation.Core.BusinessLayer.Logger;
    using Foundation.Core.Models;
    using BabyBoomer = Foundation.Core.Models.BabyBoomer;
    using FapiAccessLayer;
    using System.Runtime.CompilerServices;
    using FapiAccessLayer.ProductFapiConfiguration.PowerManagement;
    using static FapiAccessLayer.ProductFapiConfiguration.Wireless;
    using FapiAccessLayer.ProductFapiService;
    using static FapiAccessLayer.ProductFapiService.UserConfigurableFeatures;
    using static FapiAccessLayer.ProductFapiService.Wireless;
    using FapiProtocol.Core.Models;
    using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
    using Options = Foundation.Core.BusinessLayer.DataStructures.Configuration.Configuration;
    
    
   
    
    
    /// <summary>
    /// Protocol to communicate with the device using the fitting API
    /// </summary>
    internal class FapiCommandProtocol : IFapiCommandProtocol
    {
        /// <summary>
        /// Contract id looked up in WriteMaskModeStateAsync to find the service whose major version
        /// decides between the mask mode HiCommand and the channel gain path.
        /// </summary>
        const int BabyBoomerServiceId = 50;
        
        /// <summary>
        /// Passed to every FapiSettingViewer.Create call in this class, so each viewer that reads
        /// back a fitting API request gets the same callback.
        /// </summary>
        private readonly IUnknownStepCallback _unknownStepCallback;
        /// <summary>
        /// Shared queue used by SendCommand, EnqueueBoolCommandAsync and EnqueueGenericCommand.
        /// ReadRuleSetVersionAsync does not use it and resolves a queue from BasicLocator instead.
        /// </summary>
        private readonly IHiCommandQueue _hiCommandQueue;
        

        /// <summary>
        /// Initialises the fapi command protocol
        /// </summary>
        /// <param name="unknownStepCallback">Unknown step call back invoked whenever encountering an unknown step</param>
        /// <param name="hiCommandQueue">HiCommand queue</param>
        public FapiCommandProtocol(IUnknownStepCallback unknownStepCallback, IHiCommandQueue hiCommandQueue)
        {
            // Both dependencies are stored without null checks and are read only when a method
            // that uses them runs.
            _unknownStepCallback = unknownStepCallback;
            _hiCommandQueue = hiCommandQueue;
        }

        /// <summary>
        /// Write the acoustic address
        /// </summary>
        /// <param name="acousticAddress">Acoustic Address</param>
        /// <param name="hearingSystem">Ble hearing system</param>
        /// <param name="side">Device side</param>
        /// <param name="cancellationToken">Cancellation token</param>
        /// <returns>True when successful, false otherwise</returns>
        public async Task<bool> WriteArcAddressAsync(
            AcousticAddress acousticAddress,
            IBleHearingSystemInternal hearingSystem,
            Side side,
            CancellationToken cancellationToken)
        {
            // The pairing command carries only the raw Address of the acoustic address and targets
            // the hearing aid resolved for the given side. Success means the queued command
            // produced a bool true, as decided in EnqueueBoolCommandAsync.
            var command = new AcousticPairingHiCommandBuilder()
                .WithAcousticPairingAdress(acousticAddress.Address)
                .ForHearingAid(hearingSystem.GetHearingAidInternal(side))
                .Build();

            return await EnqueueBoolCommandAsync(command, cancellationToken);
        }

        /// <summary>
        /// Writes the cros volume settings
        /// </summary>
        /// <param name="crosVolume">Cros volume value to be sent</param>
        /// <param name="hearingSystem">Ble hearing system</param>
        /// <param name="side">Device side</param>
        /// <param name="cancellationToken">Cancellation token</param>
        /// <returns>True when successful, false otherwise</returns>
        public async Task<bool> WriteCrosVolumeAsync(
            CrosVolume crosVolume,
            IBleHearingSystemInternal hearingSystem,
            Side side,
            CancellationToken cancellationToken)
        {
            // The single position is passed for all six arguments of the all-programs command, so
            // every slot it covers receives the same volume.
            var volume = crosVolume.Position;
            
            // The request is marked as a permanent setting and built on the 3.0 communication
            // service. It is serialized into one FapiRequest that both the write and the read-back
            // below use.
            var fapiRequest = FapiCommunication
                .Create(new FapiRequestBuilder())
                .AsPermanentSetting()
                .SelectService<Communication_3_0>()
                .SendSetCrosVcVolumeForAllHpCommand(volume, volume, volume, volume, volume, volume)
                .SerializeFapiCommunicationRequest();

            // The write is awaited before any viewer is built. The viewer below is created from
            // this request object and has no other input, so it must read the request only after
            // the write has finished with it.
            await hearingSystem.FapiServiceManager.WriteFapiDataAsync(
                side,
                fapiRequest,
                cancellationToken);

            // The viewer is created from the request that was just written, so the error code it
            // shows belongs to that exchange.
            var fapiReadResponse = FapiSettingViewer.Create(fapiRequest, _unknownStepCallback);

            // A null error code is coalesced to 0 and counts as success. For example, null or 0
            // returns true, and 3 returns false.
            return (fapiReadResponse
                .SelectService<SettingViewer_3_0>()
                .SetCrosVcVolumeForAllHp
                .ErrorCode ?? 0) == 0;
        }
        
        /// <summary>
        /// Is babyboomer supported for given program
        /// </summary>
        /// <param name="programId">Program id</param>
        /// <param name="hearingSystem">Ble hearing system</param>
        /// <param name="side">Device side</param>
        /// <param name="cancellationToken">Cancellation token</param>
        /// <returns>True when baby boomer is supported, otherwise false</returns>
        public async Task<bool> IsBabyBoomerSupportedAsync(
            ProgramId programId,
            IBleHearingSystemInternal hearingSystem,
            Side side,
            CancellationToken cancellationToken)
        {
            // Unlike the other commands, this one is built directly from its constructor. Its bool
            // result becomes the answer, and any non-bool result or an issue callback gives false.
            var command = new GetBabyBoomerAvailableHiCommand(hearingSystem.GetHearingAidInternal(side), null, programId);

            return await EnqueueBoolCommandAsync(command, cancellationToken);
        }

        /// <summary>
        /// Writes the baby boomer state
        /// </summary>
        /// <param name="babyBoomer">Baby boomer state to be set</param>
        /// <param name="hearingSystem">Ble hearing system</param>
        /// <param name="side">Device side</param>
        /// <param name="cancellationToken">Cancellation token</param>
        /// <returns>True if succeed otherwise false</returns>
        public async Task<bool> WriteBabyBoomerStateAsync(
            BabyBoomer babyBoomer,
            IBleHearingSystemInternal hearingSystem,
            Side side,
            CancellationToken cancellationToken)
        {
            // The BabyBoomer value goes to the builder unchanged. The outcome follows the same
            // rule as every EnqueueBoolCommandAsync caller: only a processed bool true gives true.
            var command = new SetBabyBoomerEnabledHiCommandBuilder()
                .WithBabyBoomerEnableValue(babyBoomer)
                .ForHearingAid(hearingSystem.GetHearingAidInternal(side))
                .Build();

            return await EnqueueBoolCommandAsync(command, cancellationToken);
        }

        /// <summary>
        /// Writes the mask mode state to the hearing aid
        /// </summary>
        /// <param name="maskMode">Mask mode state to be set</param>
        /// <param name="hearingSystem">Ble hearing system</param>
        /// <param name="side">Device side</param>
        /// <param name="cancellationToken">Cancellation token</param>
        /// <returns>True if succeed otherwise false</returns>
        public async Task<bool> WriteMaskModeStateAsync(
            MaskMode maskMode,
            IBleHearingSystemInternal hearingSystem,
            Side side,
            CancellationToken cancellationToken)
        {
            // Off never needs the service version: it always sends the BabyBoomer command with
            // BabyBoomerMode.Off, whatever the device supports.
            if (maskMode == MaskMode.Off)
            {
                var command = new SetBabyBoomerEnabledHiCommandBuilder()
                    .WithBabyBoomerEnableValue(BabyBoomerMode.Off)
                    .ForHearingAid(hearingSystem.GetHearingAidInternal(side))
                    .Build();

                return await EnqueueBoolCommandAsync(command, cancellationToken);
            }

            // Contracts are fetched only for the non-Off modes, because only they choose a write
            // path by service version.
            var contracts = await hearingSystem.FapiServiceManager.GetFapiContractsAsync(side, cancellationToken);
            // FirstOrDefault returns null when the device reports no contract with this id.
            var service = contracts.FirstOrDefault(c => c.Id == BabyBoomerServiceId);

            // A missing service makes the left side null, and a lifted comparison with null is
            // false, so it falls through to the channel gain path. For example, major 3 or 4 sends
            // BabyBoomerMode.MaskMode, while major 2 or no service writes channel gains.
            if (service?.Version.Major >= 3)
            {
                var command = new SetBabyBoomerEnabledHiCommandBuilder()
                    .WithBabyBoomerEnableValue(BabyBoomerMode.MaskMode)
                    .ForHearingAid(hearingSystem.GetHearingAidInternal(side))
                    .Build();

                return await EnqueueBoolCommandAsync(command, cancellationToken);
            }
      
            // Service 2 requires a different way of calculation and writing.
            // We need to read channelGainInformation (Reads the channel gain of the active program, as well as the CCR curves) 
            // and write the channel gain via the channelGains property
            return await WriteChannelGainMaskModeAsync(hearingSystem, side, cancellationToken);
        }

        /// <summary>
        /// Mask mode path for older services: reads the channel gain information, derives gains
        /// from it, then writes them. It returns false without writing anything when the read
        /// yields no information.
        /// </summary>
        public async Task<bool> WriteChannelGainMaskModeAsync(
            IBleHearingSystemInternal hearingSystem,
            Side side,
            CancellationToken cancellationToken)
        {
            // ReadChannelGainInformationAsync yields null both when the queue raises an issue and
            // when the command completes unsuccessfully, because EnqueueGenericCommand maps both
            // to default.
            var maskModeInformation =
                await ReadChannelGainInformationAsync(hearingSystem, side, cancellationToken);
                  
            // This guard is the only signal of a failed read. Without it the next call would
            // dereference null.
            if (maskModeInformation == null)
            {
                return false;
            }
                
            // The gains come from the information just read, so they reflect what the device
            // reported for this call.
            var channelGains = maskModeInformation.CalculateMaskModeChannelGain();

            return await this.WriteChannelGainsAsync(channelGains, hearingSystem, side, cancellationToken);
        }

        /// <summary>
        /// Function to write IntelliZoom information
        /// </summary>
        /// <param name="intelliZoomPosition">IntelliZoom position to be set</param>
        /// <param name="hearingSystem">Ble hearing system</param>
        /// <param name="side">Device side</param>
        /// <param name="cancellationToken">Cancellation token</param>
        /// <returns>True if succeed otherwise false</returns>
        public async Task<bool> WriteIntelliZoomAsync(
            IntelliZoomPosition intelliZoomPosition,
            IBleHearingSystemInternal hearingSystem,
            Side side,
            CancellationToken cancellationToken)
        {
            // The position is handed to the builder as is. Success follows
            // EnqueueBoolCommandAsync: a processed bool true gives true, anything else gives
            // false.
            var command = new IntelliZoomHiCommandBuilder()
                .WithIntelliZoomValue(intelliZoomPosition)
                .ForHearingAid(hearingSystem.GetHearingAidInternal(side))
                .Build();

            return await EnqueueBoolCommandAsync(command, cancellationToken);
        }
        
        /// <summary>
        /// Writes the slnf info.
        /// </summary>
        /// <param name="slnfInfo">the slnf information to set</param>
        /// <param name="hearingSystem">Ble hearing system</param>
        /// <param name="side">Device side</param>
        /// <param name="cancellationToken">Cancellation token</param>
        /// <returns>True if succeed otherwise false</returns>
        public async Task<bool> WriteSlnfInfoAsync(
            SlnfInfo slnfInfo,
            IBleHearingSystemInternal hearingSystem,
            Side side,
            CancellationToken cancellationToken)
        {
            // The communication object is kept in a variable, not serialized inline, so the switch
            // below can add exactly one command to it before serialization.
            var fapiCommunication = FapiCommunication
                .Create(new FapiRequestBuilder())
                .AsPermanentSetting()
                .SelectService<Communication_3_2>();

            // Each known SlnfInfo value adds its matching command. A value outside these five
            // cases adds no command, and the request is still serialized and written.
            switch (slnfInfo)
            {
                case SlnfInfo.Off:
                    fapiCommunication.SendSideLookNarrowFocusOffCommand();
                    break;
                case SlnfInfo.Front:
                    fapiCommunication.SendSideLookNarrowFocusFrontCommand();
                    break;
                case SlnfInfo.Left:
                    fapiCommunication.SendSideLookNarrowFocusLeftCommand();
                    break;
                case SlnfInfo.Back:
                    fapiCommunication.SendSideLookNarrowFocusBackCommand();
                    break;
                case SlnfInfo.Right:
                    fapiCommunication.SendSideLookNarrowFocusRightCommand();
                    break;
            }

            // Serialization must come after the switch, or the chosen command would not be part of
            // the request.
            var fapiRequest = fapiCommunication.SerializeFapiCommunicationRequest();

            await hearingSystem.FapiServiceManager.WriteFapiDataAsync(
                side,
                fapiRequest,
                cancellationToken);

            // The viewer over the written request is narrowed to the 3.0 setting viewer once and
            // reused by every case below.
            var viewer = FapiSettingViewer
                .Create(fapiRequest, _unknownStepCallback)
                .SelectService<SettingViewer_3_0>();
            
            // Stays 0 when no case matches, so an unmatched SlnfInfo value reports true.
            var errorCode = 0;
            
            // This switch must mirror the one above: each case reads the entry of the command that
            // was sent. A null error code counts as 0.
            switch (slnfInfo)
            {
                case SlnfInfo.Off:
                    errorCode = viewer.SideLookNarrowFocusOff.ErrorCode ?? 0;
                    break;
                case SlnfInfo.Front:
                    errorCode = viewer.SideLookNarrowFocusFront.ErrorCode ?? 0;
                    break;
                case SlnfInfo.Left:
                    errorCode = viewer.SideLookNarrowFocusLeft.ErrorCode ?? 0;
                    break;
                case SlnfInfo.Back:
                    errorCode = viewer.SideLookNarrowFocusBack.ErrorCode ?? 0;
                    break;
                case SlnfInfo.Right:
                    errorCode = viewer.SideLookNarrowFocusRight.ErrorCode ?? 0;
                    break;
            }
            
            // True exactly when the selected entry's error code is 0 or null.
            return errorCode == 0;
        }

        /// <summary>
        /// Function to write the channel gains
        /// </summary>
        /// <param name="gains">Gain to write to the hearingaid</param>
        /// <param name="hearingSystem">Ble hearing system</param>
        /// <param name="side">Device side</param>
        /// <param name="cancellationToken">Cancellation token</param>
        /// <returns>True if succeed otherwise false</returns>
        public async Task<bool> WriteChannelGainsAsync(
            IList<double> gains,
            IBleHearingSystemInternal hearingSystem,
            Side side,
            CancellationToken cancellationToken)
        {
            // The builder receives the target hearing aid and then the gain list, which is passed
            // as given. WriteChannelGainMaskModeAsync reaches the device through this method.
            var command = new EnableMaskModeHiCommandBuilder()
                .ForHearingAid(hearingSystem.GetHearingAidInternal(side))
                .WithChannelGainValues(gains)
                .Build();

            return await EnqueueBoolCommandAsync(command, cancellationToken);
        }

        /// <summary>
        /// Function to check whether MaskMode is supported for the device/program
        /// </summary>
        /// <param name="hearingSystem">Ble hearing system</param>
        /// <param name="side">Device side</param>
        /// <param name="programId">Program id</param>
        /// <param name="cancellationToken">Cancellation token</param>
        /// <returns>Mask mode supported or not</returns>
        public async Task<bool> IsMaskModeSupportedAsync(
            IBleHearingSystemInternal hearingSystem,
            Side side,
            ProgramId programId,
            CancellationToken cancellationToken)
        {
            // A read-only request asks the BabyBoomer 3.0 service whether mask mode is available
            // for the program. The program enum is cast to int to form the index.
            var maskModeProgramAvailability = 
                FapiCommunication
                    .Create(new FapiRequestBuilder())
                    .AsReadOnlySetting()
                    .SelectService<FapiAccessLayer.ProductFapiService.BabyBoomer.Communication_3_0>()
                    .GetMaskModeAvailable((int)programId)
                .SerializeFapiCommunicationRequest();

            // Read-only requests travel through the same WriteFapiDataAsync call as writes.
            // Awaiting it comes before the viewer reads the value out of the request.
            await hearingSystem.FapiServiceManager.WriteFapiDataAsync(
                    side,
                    maskModeProgramAvailability,
                    cancellationToken);

            // The MaskModeAvailable value is taken from the viewer and converted with ToBool. No
            // error code is checked here, so the boolean is the whole answer.
            var viewer = FapiSettingViewer.Create(maskModeProgramAvailability, _unknownStepCallback)
                .SelectService<FapiAccessLayer.ProductFapiService.BabyBoomer.SettingViewer_3_0>()
                .MaskModeAvailable
                .GetValueInProgram(0)
                .ToBool();

            return viewer;
        }

        /// <summary>
        /// Gets the mask mode state from the hearing aid by reading out the channelGainInformation HiCommand
        /// </summary>
        /// <param name="hearingSystem">Ble hearing system</param>
        /// <param name="side">Device side</param>
        /// <param name="cancellationToken">Cancellation token</param>
        /// <returns>The channel Gain</returns>
        public async Task<MaskModeInformation> ReadChannelGainInformationAsync(
            IBleHearingSystemInternal hearingSystem,
            Side side,
            CancellationToken cancellationToken)
        {
            // The command is created for the side's hearing aid and has no other parameters.
            var command = new GetChannelGainInformationHiCommand(hearingSystem.GetHearingAidInternal(side));

            // Returns null when the queue raises an issue or the command fails. Callers such as
            // WriteChannelGainMaskModeAsync must check for it.
            return await this.EnqueueGenericCommand<MaskModeInformation>(cancellationToken, command);
        }
        
        /// <summary>
        /// Writes the microphone state on the hearing instrument
        /// </summary>
        /// <param name="muteState">Value to be set on the device</param>
        /// <param name="hearingSystem">Ble hearing system</param>
        /// <param name="side">Device side</param>
        /// <param name="cancellationToken">Cancellation token</param>
        /// <returns>True on success otherwise false</returns>
        public async Task<bool> WriteMicrophoneStateAsync(
            MicrophoneState muteState,
            IBleHearingSystemInternal hearingSystem,
            Side side,
            CancellationToken cancellationToken)
        {
            // Only MicrophoneState.Muted sends true. Every other state sends false, which unmutes.
            var command = new MicMuteHiCommandBuilder()
                .WithMicMuteValue(muteState == MicrophoneState.Muted)
                .ForHearingAid(hearingSystem.GetHearingAidInternal(side))
                .Build();

            return await EnqueueBoolCommandAsync(command, cancellationToken);
        }

        /// <summary>
        /// Writes the NELE state on the hearing instrument
        /// </summary>
        /// <param name="neleState">Value to be set on the device</param>
        /// <param name="hearingSystem">Ble hearing system</param>
        /// <param name="side">device side</param>
        /// <param name="cancellationToken">Cancellation token</param>
        /// <returns>True on success otherwise false</returns>
        public async Task<bool> WriteNeleStateAsync(
            NeleState neleState,
            IBleHearingSystemInternal hearingSystem,
            Side side,
            CancellationToken cancellationToken)
        {
            // Only NeleState.On enables the stream. Every other state sends false.
            var command = new NeleAudioStreamHiCommandBuilder()
                .WithNeleAudioStreamValue(neleState == NeleState.On)
                .ForHearingAid(hearingSystem.GetHearingAidInternal(side))
                .Build();

            return await EnqueueBoolCommandAsync(command, cancellationToken);
        }

        /// <summary>
        /// Writes the program id to the hearing aid
        /// </summary>
        /// <param name="id">Program id to be set</param>
        /// <param name="hearingSystem">Ble hearing system</param>
        /// <param name="side">Device side</param>
        /// <param name="cancellationToken">Cancellation token</param>
        /// <returns>True if succeed otherwise false</returns>
        public async Task<bool> WriteProgramAsync(
            ProgramId id,
            IBleHearingSystemInternal hearingSystem,
            Side side,
            CancellationToken cancellationToken)
        {
            // The program id enum is cast to int for the 3.2 active-program command, and
            // YesNoStep.No is passed as its second argument.
            var fapiRequest = FapiCommunication
                .Create(new FapiRequestBuilder())
                .AsPermanentSetting()
                .SelectService<Communication_3_2>()
                .SendSetActiveHearingProgramCommand(
                    (int)id,
                    YesNoStep.No)
                .SerializeFapiCommunicationRequest();

            // The write must complete before the viewer below reads the result from the same
            // request.
            await hearingSystem.FapiServiceManager.WriteFapiDataAsync(
                side,
                fapiRequest,
                cancellationToken);

            // The viewer wraps the request that was just written.
            var fapiViewer = FapiSettingViewer.Create(fapiRequest, _unknownStepCallback);

            // A missing error code is treated as 0, so only a non-null, non-zero code fails the
            // call.
            var errorCode = fapiViewer
                .SelectService<SettingViewer_3_2>()
                .SetActiveHearingProgram
                .ErrorCode ?? 0;

            return errorCode == 0;
        }

        /// <summary>
        /// Writes the sound balance to the hearing aid
        /// </summary>
        /// <param name="soundBalance">Sound balance to be set</param>
        /// <param name="hearingSystem">Ble hearing system</param>
        /// <param name="side">Device side</param>
        /// <param name="cancellationToken">Cancellation token</param>
        /// <returns>True if succeed otherwise false</returns>
        public async Task<bool> WriteSoundBalanceAsync(
            SoundBalance soundBalance,
            IBleHearingSystemInternal hearingSystem,
            Side side,
            CancellationToken cancellationToken)
        {
            // Only the Position of the sound balance is sent, with YesNoStep.No, on the 3.0
            // service as a permanent setting.
            var fapiRequest = FapiCommunication
                .Create(new FapiRequestBuilder())
                .AsPermanentSetting()
                .SelectService<Communication_3_0>()
                .SendSetSoundBalancePositionCommand(
                    soundBalance.Position,
                    YesNoStep.No)
                .SerializeFapiCommunicationRequest();

            await hearingSystem.FapiServiceManager.WriteFapiDataAsync(
                side,
                fapiRequest,
                cancellationToken);

            var fapiViewer = FapiSettingViewer.Create(fapiRequest, _unknownStepCallback);

            // Reads the sound balance entry's error code; null maps to 0, which means success.
            var errorCode = fapiViewer
                .SelectService<SettingViewer_3_0>()
                .SetSoundBalancePosition
                .ErrorCode ?? 0;

            return errorCode == 0;
        }

        /// <summary>
        /// Writes the system sound loudness to the hearing aid
        /// </summary>
        /// <param name="loudness">Sound Loudness to be set</param>
        /// <param name="hearingSystem">Ble hearing system</param>
        /// <param name="side">Device side</param>
        /// <param name="cancellationToken">Cancellation token</param>
        /// <returns>True if succeed otherwise false</returns>
        public async Task<bool> WriteSystemLoudnessAsync(
            SystemSoundLoudness loudness,
            IBleHearingSystemInternal hearingSystem,
            Side side,
            CancellationToken cancellationToken)
        {
            // The loudness value goes straight to the builder, and the bool outcome comes from
            // EnqueueBoolCommandAsync.
            var command = new SystemSoundLoudnessHiCommandBuilder()
                .WithSystemSoundLoudnessValue(loudness)
                .ForHearingAid(hearingSystem.GetHearingAidInternal(side))
                .Build();

            return await EnqueueBoolCommandAsync(command, cancellationToken);
        }
        
        /// <summary>
        /// Sets the hearing aid into standby
        /// </summary>
        /// <param name="hearingSystem">Hearing system</param>
        /// <param name="side">Side</param>
        /// <param name="cancellationToken">Cancellation Token</param>
        /// <returns>True if successfully set to standby
        /// False if the call fails</returns>
        public async Task<bool> GoToStandbyAsync(IBleHearingSystemInternal hearingSystem, Side side, CancellationToken cancellationToken)
        {
            // Always requests standby with true and without a sound indicator; this method never
            // sends false.
            var command = new StandByHiCommandBuilder()
                .WithStandByValue(true)
                .ForHearingAid(hearingSystem.GetHearingAidInternal(side))
                .WithoutSoundIndicator()
                .Build();

            return await EnqueueBoolCommandAsync(command, cancellationToken);
        } 

        /// <summary>
        /// Start/Stop TvBox for device
        /// </summary>
        /// <param name="state"> State</param>
        /// <param name="hearingSystem">Hearing system</param>
        /// <param name="side">Side</param>
        /// <param name="cancellationToken">Cancellation Token</param>
        /// <returns>Bool</returns>
        public async Task<bool> StartStopTvBoxAsync(
            State state,
            IBleHearingSystemInternal hearingSystem,
            Side side,
            CancellationToken cancellationToken)
        {
            // State.Start sends true, and every other State value sends false, which stops the
            // stream.
            var command = new TvBoxStreamHiCommandBuilder()
                .WithTvBoxStreamValue(state == State.Start)
                .ForHearingAid(hearingSystem.GetHearingAidInternal(side))
                .Build();

            return await EnqueueBoolCommandAsync(command, cancellationToken);
        }

        /// <summary>
        /// Start/Stop Phone Clip for device
        /// </summary>
        /// <param name="state"> State</param>
        /// <param name="hearingSystem">Hearing system</param>
        /// <param name="side">Side</param>
        /// <param name="cancellationToken">Cancellation Token</param>
        /// <returns>Bool</returns>
        public async Task<bool> StartStopPhoneClipAsync(
            State state,
            IBleHearingSystemInternal hearingSystem,
            Side side,
            CancellationToken cancellationToken)
        {
            // Same mapping as the TV box method: only State.Start starts the remote microphone,
            // and any other value stops it.
            var command = new PhoneClipRemoteMicHiCommandBuilder()
                .WithPhoneClipRemoteMicValue(state == State.Start)
                .ForHearingAid(hearingSystem.GetHearingAidInternal(side))
                .Build();

            return await EnqueueBoolCommandAsync(command, cancellationToken);
        }

        /// <summary>
        /// Enables or disables teleaudiology
        /// </summary>
        /// <param name="teleAudiology">Teleaudiology settings</param>
        /// <param name="cancellationToken">Cancellation token</param>
        /// <param name="side">Device side</param>
        /// <param name="hearingSystem">Blehearing system</param>
        /// <returns>True if succeed otherwise false</returns>
        public async Task<bool> WriteTeleAudiologyAsync(
            TeleAudiology teleAudiology,
            IBleHearingSystemInternal hearingSystem,
            Side side,
            CancellationToken cancellationToken)
        {
            // The four gains map one to one onto the four equalizer bands. For example, GainBand3
            // = 2 becomes Band3 → 2.
            var bands = new Dictionary<EnumFourBandEqualizer, int>
            {
                { EnumFourBandEqualizer.Band1, teleAudiology.Bands.GainBand1 },
                { EnumFourBandEqualizer.Band2, teleAudiology.Bands.GainBand2 },
                { EnumFourBandEqualizer.Band3, teleAudiology.Bands.GainBand3 },
                { EnumFourBandEqualizer.Band4, teleAudiology.Bands.GainBand4 }
            };

            // The complete four-band dictionary goes into one command, so all four bands are
            // written together in a single call.
            var fourBandEqualizer = new FourBandEqualizerHiCommandBuilder()
                .WithFourBandEqualizerValue(bands)
                .ForHearingAid(hearingSystem.GetHearingAidInternal(side))
                .Build();

            return await EnqueueBoolCommandAsync(fourBandEqualizer, cancellationToken);
        }

        /// <summary>
        /// Writes the tinnitus volume level to the hearing aid
        /// </summary>
        /// <param name="tinnitusVolume">Tinnitus volume level to be set</param>
        /// <param name="hearingSystem">Ble hearing system</param>
        /// <param name="side">Device side</param>
        /// <param name="cancellationToken">Cancellation token</param>
        /// <returns>True if succeed otherwise false</returns>
        public async Task<bool> WriteTinnitusVolumeAsync(
            TinnitusVolume tinnitusVolume,
            IBleHearingSystemInternal hearingSystem,
            Side side,
            CancellationToken cancellationToken)
        {
            // Only the Position of the tinnitus volume is sent, with YesNoStep.No, as a permanent
            // 3.2 setting.
            var fapiRequest = FapiCommunication
                .Create(new FapiRequestBuilder())
                .AsPermanentSetting()
                .SelectService<Communication_3_2>()
                .SendSetTinnitusNoiserVolumePositionCommand(
                    tinnitusVolume.Position,
                    YesNoStep.No)
                .SerializeFapiCommunicationRequest();

            await hearingSystem.FapiServiceManager.WriteFapiDataAsync(
                 side,
                 fapiRequest,
                 cancellationToken);

            var fapiViewer = FapiSettingViewer.Create(fapiRequest, _unknownStepCallback);

            // The tinnitus entry's error code is read from the written request; null counts as 0,
            // which is success.
            var errorCode = fapiViewer
                .SelectService<SettingViewer_3_2>()
                .SetTinnitusNoiserVolumePosition
                .ErrorCode ?? 0;

            return errorCode == 0;
        }
        
        /// <summary>
        /// Reads the rule set version of the hearing aid
        /// </summary>
        /// <param name="hearingSystem">BLE hearing system</param>
        /// <param name="side">Side of the hearing aid</param>
        /// <param name="cancellationToken">The token to cancel the operation</param>
        /// <returns>The version of the hearing aid ruleset</returns>
        public async Task<Version> ReadRuleSetVersionAsync(
            IBleHearingSystemInternal hearingSystem,
            Side side,
            CancellationToken cancellationToken)
        {
            // This completion source is the only way the callbacks below hand the version or an
            // error back to the awaiting caller.
            var tcs = new TaskCompletionSource<Version>();
            // The command is forced onto the regular priority channel. The issue callback discards
            // the command without completing the task, so after an issue the returned task
            // completes only if the processed callback runs.
            var hiCommandArgs = new HiCommandArgsBuilder()
                .AddHiCommand(new GetFapiRulesetHiCommand(hearingSystem.GetHearingAidInternal(side)))
                .WithForcedChannel(HiCommandChannels.RegularPriority)
                .WithCommandIssueCallback(args =>
                    Task.FromResult(new HiCommandIssueResolveArgs { DiscardCommand = true }))
                .WithCommandProcessedCallback(args =>
                {
                    // An unsuccessful completion surfaces to the caller as an
                    // OperationFailedException thrown from the await.
                    if (args.CompletionSuccessful == false)
                    {
                        tcs.TrySetException(new OperationFailedException("Not able to read RuleSet version."));
                    }
                    else
                    {
                        // The `as` cast yields null when the result is not a Version, so a
                        // successful completion can still return null.
                        tcs.TrySetResult(args.CommandResultValue as Version);
                    }
                })
                .WithCancellationToken(cancellationToken)
                .Build();

            // This command goes to the IHiCommandQueue resolved from BasicLocator.CurrentBasic at
            // call time, not to the queue given to the constructor.
            BasicLocator.CurrentBasic.Resolve<IHiCommandQueue>().EnqueueHiCommand(hiCommandArgs);

            // Completes only through the processed callback above, either with a Version (possibly
            // null) or with an exception.
            return await tcs.Task;
        }

        /// <summary>
        /// Writes the volume function volume to the fitting device
        /// </summary>
        /// <param name="volume">Volume position</param>
        /// <param name="hearingSystem">Ble hearing system</param>
        /// <param name="side">Device side</param>
        /// <param name="cancellationToken">Cancellation token</param>
        /// <returns>True if succeed otherwise false</returns>
        public async Task<bool> WriteVolumeAsync(
            Volume volume,
            IBleHearingSystemInternal hearingSystem,
            Side side,
            CancellationToken cancellationToken)
        {
            // Only the Position of the volume is sent, with YesNoStep.No, on the 3.2 service as a
            // permanent setting.
            var fapiRequest = FapiCommunication
                .Create(new FapiRequestBuilder())
                .AsPermanentSetting()
                .SelectService<Communication_3_2>()
                .SendSetVolumePositionCommand(
                    volume.Position,
                    YesNoStep.No)
                .SerializeFapiCommunicationRequest();

            await hearingSystem.FapiServiceManager.WriteFapiDataAsync(
                side,
                fapiRequest,
                cancellationToken);

            var fapiViewer = FapiSettingViewer.Create(fapiRequest, _unknownStepCallback);

            // Success means the volume entry's error code is null or 0.
            var errorCode = fapiViewer
                .SelectService<SettingViewer_3_2>()
                .SetVolumePosition
                .ErrorCode ?? 0;

            return errorCode == 0;
        }

        /// <summary>
        /// Writes the receiver mute state to the hearing aid
        /// </summary>
        /// <param name="muteReceiver">The receiver mute state</param>
        /// <param name="hearingSystem">Ble hearing system</param>
        /// <param name="side">Device side</param>
        /// <param name="cancellationToken">Cancellation token</param>
        /// <returns>True if succeed otherwise false</returns>
        public async Task<bool> WriteReceiverMuteStateAsync(
            bool muteReceiver,
            IBleHearingSystemInternal hearingSystem,
            Side side,
            CancellationToken cancellationToken)
        {
            // The bool is passed straight through: true mutes the receiver and false unmutes it.
            var command = new RecMuteHiCommandBuilder()
                .WithRecMuteValue(muteReceiver)
                .ForHearingAid(hearingSystem.GetHearingAidInternal(side))
                .Build();

            return await EnqueueBoolCommandAsync(command, cancellationToken);
        }

        /// <summary>
        /// Checks whether the device is rechargeable
        /// </summary>
        /// <param name="side">Device side</param>
        /// <param name="hearingSystem">Ble hearing system</param>
        /// <param name="cancellationToken">Cancellation token</param>
        /// <returns>True if device is rechargeable otherwise false</returns>
        public async Task<bool> IsBatteryRechargeableAsync(
            Side side,
            IBleHearingSystemInternal hearingSystem,
            CancellationToken cancellationToken)
        {
            // The contracts decide which power management service version builds the request and
            // which viewer reads the answer.
            var serviceContracts = await hearingSystem.FapiServiceManager.GetFapiContractsAsync(side, cancellationToken);
            // Holds only the major version, and it is null when no power management contract is
            // reported.
            var version = serviceContracts.FirstOrDefault(c => c.Id == FapiAccessLayer.ProductFapiService.PowerManagement.Service.Id)?.Version.Major;

            FapiRequest fapiRequest;
            
            // Versions 4 and 5 ask for the battery type. Every other value, including null, asks
            // the 7.0 service directly whether the battery is rechargeable.
            if (version == 4)
            {
                fapiRequest = FapiCommunication
                    .Create(new FapiRequestBuilder())
                    .AsReadOnlySetting()
                    .SelectService<FapiAccessLayer.ProductFapiService.PowerManagement.Communication_4_1>()
                    .GetBatteryType()
                    .SerializeFapiCommunicationRequest();
            }
            else if (version == 5)
            {
                fapiRequest = FapiCommunication
                    .Create(new FapiRequestBuilder())
                    .AsReadOnlySetting()
                    .SelectService<FapiAccessLayer.ProductFapiService.PowerManagement.Communication_5_1>()
                    .GetBatteryType()
                    .SerializeFapiCommunicationRequest();
            }
            else
            {
                // Reached for any major version other than 4 or 5. For example, 6, 7, 8 and a
                // missing service all use the 7.0 request.
                fapiRequest = FapiCommunication
                    .Create(new FapiRequestBuilder())
                    .AsReadOnlySetting()
                    .SelectService<FapiAccessLayer.ProductFapiService.PowerManagement.Communication_7_0>()
                    .GetIsRechargeable()
                    .SerializeFapiCommunicationRequest();
            }

            // The request must be written before the viewer below can read the answer out of it.
            await hearingSystem.FapiServiceManager.WriteFapiDataAsync(
                side,
                fapiRequest,
                cancellationToken);

            var fapiViewer = FapiSettingViewer.Create(fapiRequest, _unknownStepCallback);

            bool isRechargeable;
            // This branch must use the same version test as the request branch above, so the
            // viewer matches the service that built the request.
            if (version == 4)
            {
                // Any battery type other than ZincAir counts as rechargeable. The same rule
                // applies for version 5 with its own step type.
                isRechargeable = fapiViewer
                                     .SelectService<FapiAccessLayer.ProductFapiService.PowerManagement.SettingViewer_4_1>()
                                     .BatteryType.Value !=
                                 BatteryTypeStep_4_1.ZincAir;
            }
            else if (version == 5)
            {
                isRechargeable = fapiViewer
                                     .SelectService<FapiAccessLayer.ProductFapiService.PowerManagement.SettingViewer_5_1>()
                                     .BatteryType.Value !=
                                 BatteryTypeStep_5_1.ZincAir;
            }
            else
            {
                // Version 7.0 reports the flag directly, and it is converted with ToBool.
                isRechargeable = fapiViewer
                    .SelectService<FapiAccessLayer.ProductFapiService.PowerManagement.SettingViewer_7_0>()
                    .IsRechargeable
                    .Value
                    .ToBool();
            }

            return isRechargeable;
        }

        /// <summary>
        /// Reads the custom program from the fitting device
        /// </summary>
        /// <param name="programId">Program to be set</param>
        /// <param name="side">Device side</param>
        /// <param name="hearingSystem">Ble hearing system</param>
        /// <param name="cancellationToken">Cancellation token</param>
        /// <returns>Returns program name</returns>
        public async Task<string> ReadCustomProgramNameAsync(
            ProgramId programId,
            Side side,
            IBleHearingSystemInternal hearingSystem,
            CancellationToken cancellationToken)
        {
            // Stays null when programId is not Hp1 to Hp6, because no case assigns it.
            FapiRequest fapiRequest = null;
            // Each program selects its own name getter on the 2.2 program handling service. The
            // cases differ only in which of the six getters they call.
            switch (programId)
            {
                case ProgramId.Hp1:
                    fapiRequest = FapiCommunication
                        .Create(new FapiRequestBuilder())
                        .AsReadOnlySetting()
                        .SelectService<FapiAccessLayer.ProductFapiService.ProgramHandling.Communication_2_2>()
                        .GetRfProgramNameHp1()
                        .SerializeFapiCommunicationRequest();
                    break;
                case ProgramId.Hp2:
                    fapiRequest = FapiCommunication
                        .Create(new FapiRequestBuilder())
                        .AsReadOnlySetting()
                        .SelectService<FapiAccessLayer.ProductFapiService.ProgramHandling.Communication_2_2>()
                        .GetRfProgramNameHp2()
                        .SerializeFapiCommunicationRequest();
                    break;
                case ProgramId.Hp3:
                    fapiRequest = FapiCommunication
                        .Create(new FapiRequestBuilder())
                        .AsReadOnlySetting()
                        .SelectService<FapiAccessLayer.ProductFapiService.ProgramHandling.Communication_2_2>()
                        .GetRfProgramNameHp3()
                        .SerializeFapiCommunicationRequest();
                    break;
                case ProgramId.Hp4:
                    fapiRequest = FapiCommunication
                        .Create(new FapiRequestBuilder())
                        .AsReadOnlySetting()
                        .SelectService<FapiAccessLayer.ProductFapiService.ProgramHandling.Communication_2_2>()
                        .GetRfProgramNameHp4()
                        .SerializeFapiCommunicationRequest();
                    break;
                case ProgramId.Hp5:
                    fapiRequest = FapiCommunication
                        .Create(new FapiRequestBuilder())
                        .AsReadOnlySetting()
                        .SelectService<FapiAccessLayer.ProductFapiService.ProgramHandling.Communication_2_2>()
                        .GetRfProgramNameHp5()
                        .SerializeFapiCommunicationRequest();
                    break;
                case ProgramId.Hp6:
                    fapiRequest = FapiCommunication
                        .Create(new FapiRequestBuilder())
                        .AsReadOnlySetting()
                        .SelectService<FapiAccessLayer.ProductFapiService.ProgramHandling.Communication_2_2>()
                        .GetRfProgramNameHp6()
                        .SerializeFapiCommunicationRequest();
                    break;
            }

            // The read request is sent through the same write call as settings, and it is awaited
            // before the viewer reads the name.
            await hearingSystem.FapiServiceManager.WriteFapiDataAsync(
                side,
                fapiRequest,
                cancellationToken);

            var fapiViewer = FapiSettingViewer.Create(fapiRequest, _unknownStepCallback);

            // Stays null when programId matches none of the six cases below.
            byte[] nameData = null;
            switch (programId)
            {
                case ProgramId.Hp1:
                    // Each element returned for the program's name is cast to a byte, giving the
                    // raw name bytes. The other five cases do the same for their own program.
                    nameData = fapiViewer.SelectService<FapiAccessLayer.ProductFapiService.ProgramHandling.SettingViewer_2_2>().RfProgramNameHp1.GetElements().Select(d => (byte)d).ToArray();      
                    break;
                case ProgramId.Hp2:
                    nameData = fapiViewer.SelectService<FapiAccessLayer.ProductFapiService.ProgramHandling.SettingViewer_2_2>().RfProgramNameHp2.GetElements().Select(d => (byte)d).ToArray();  
                    break;
                case ProgramId.Hp3:
                    nameData = fapiViewer.SelectService<FapiAccessLayer.ProductFapiService.ProgramHandling.SettingViewer_2_2>().RfProgramNameHp3.GetElements().Select(d => (byte)d).ToArray();  
                    break;
                case ProgramId.Hp4:
                    nameData = fapiViewer.SelectService<FapiAccessLayer.ProductFapiService.ProgramHandling.SettingViewer_2_2>().RfProgramNameHp4.GetElements().Select(d => (byte)d).ToArray();  
                    break;
                case ProgramId.Hp5:
                    nameData = fapiViewer.SelectService<FapiAccessLayer.ProductFapiService.ProgramHandling.SettingViewer_2_2>().RfProgramNameHp5.GetElements().Select(d => (byte)d).ToArray();  
                    break;
                case ProgramId.Hp6:
                    nameData = fapiViewer.SelectService<FapiAccessLayer.ProductFapiService.ProgramHandling.SettingViewer_2_2>().RfProgramNameHp6.GetElements().Select(d => (byte)d).ToArray();  
                    break;
            }

            // An unmatched program id returns an empty string instead of decoding.
            if (nameData == null)
            {
                return string.Empty;
            }

            // Removes every zero byte, not only trailing ones. For example, bytes for "AB"
            // followed by 28 zeros leave two bytes.
            nameData = nameData.Where(d => d != 0).ToArray();
            
            // Decodes the remaining bytes as UTF-8, the same encoding WriteCustomProgramNameAsync
            // uses when writing.
            var programName = System.Text.Encoding.UTF8.GetString(nameData, 0, nameData.Length);

            return programName;
        }

        /// <summary>
        /// Writes the custom program name
        /// </summary>
        /// <param name="programName">Program name</param>
        /// <param name="programId">ProgramId</param>
        /// <param name="side">Device side</param>
        /// <param name="hearingSystem">Ble hearing system</param>
        /// <param name="cancellationToken">Cancellation token</param>
        /// <returns>True if succeed otherwise false</returns>
        public async Task<bool> WriteCustomProgramNameAsync(
            string programName,
            ProgramId programId,
            Side side,
            IBleHearingSystemInternal hearingSystem,
            CancellationToken cancellationToken)
        {
            // Throws ArgumentOutOfRangeException before any request is built when the name does
            // not fit the 30-byte field.
            VerifyProgramNameLength(programName);
            
            // Only bytes.Length bytes are copied into the 30-byte array, and the rest stay zero.
            // For example, "Music" gives 5 name bytes and 25 zero bytes;
            // ReadCustomProgramNameAsync strips those zeros again.
            var bytes = System.Text.Encoding.UTF8.GetBytes(programName);
            var nameBytes = new byte[30];
            Array.Copy(bytes, 0, nameBytes, 0, bytes.Length);
            // The setters take doubles, so each byte becomes one double, 30 values in all.
            var nameDoubles = nameBytes.Select(b => (double)b);

            FapiRequest fapiRequest = null;
            // The permanent 2.2 program handling communication is built once, and each case below
            // adds only its program's setter.
            var comm = FapiCommunication
                .Create(new FapiRequestBuilder())
                .AsPermanentSetting()
                .SelectService<FapiAccessLayer.ProductFapiService.ProgramHandling.Communication_2_2>();

            // Each program id calls its own name setter and serializes right away. An unmatched id
            // leaves fapiRequest null.
            switch (programId)
            {
                case ProgramId.Hp1:
                    fapiRequest = comm.SetRfProgramNameHp1(nameDoubles).SerializeFapiCommunicationRequest();
                    break;
                case ProgramId.Hp2:
                    fapiRequest = comm.SetRfProgramNameHp2(nameDoubles).SerializeFapiCommunicationRequest();
                    break;
                case ProgramId.Hp3:
                    fapiRequest = comm.SetRfProgramNameHp3(nameDoubles).SerializeFapiCommunicationRequest();
                    break;
                case ProgramId.Hp4:
                    fapiRequest = comm.SetRfProgramNameHp4(nameDoubles).SerializeFapiCommunicationRequest();
                    break;
                case ProgramId.Hp5:
                    fapiRequest = comm.SetRfProgramNameHp5(nameDoubles).SerializeFapiCommunicationRequest();
                    break;
                case ProgramId.Hp6:
                    fapiRequest = comm.SetRfProgramNameHp6(nameDoubles).SerializeFapiCommunicationRequest();
                    break;
            }

            await hearingSystem.FapiServiceManager.WriteFapiDataAsync(
                side,
                fapiRequest,
                cancellationToken);

            var fapiViewer = FapiSettingViewer.Create(fapiRequest, _unknownStepCallback);

            // Starts at 0 and is overwritten by the matching case with that program's error code,
            // which may be null.
            int? errorCode = 0;
            var viewer = fapiViewer.SelectService<FapiAccessLayer.ProductFapiService.ProgramHandling.SettingViewer_2_2>();
            switch (programId)
            {
                case ProgramId.Hp1:
                    errorCode = viewer.RfProgramNameHp1.GetErrorCode();
                    break;
                case ProgramId.Hp2:
                    errorCode = viewer.RfProgramNameHp2.GetErrorCode();
                    break;
                case ProgramId.Hp3:
                    errorCode = viewer.RfProgramNameHp3.GetErrorCode();
                    break;
                case ProgramId.Hp4:
                    errorCode = viewer.RfProgramNameHp4.GetErrorCode();
                    break;
                case ProgramId.Hp5:
                    errorCode = viewer.RfProgramNameHp5.GetErrorCode();
                    break;
                case ProgramId.Hp6:
                    errorCode = viewer.RfProgramNameHp6.GetErrorCode();
                    break;
            }

            // Unlike the other writes, a null error code counts as failure here:
            // GetValueOrDefault(-1) turns null into -1, so only an explicit 0 returns true.
            return errorCode.GetValueOrDefault(-1) == 0;
        }

        /// <summary>
        /// Enforces the 30-byte capacity of the name field used by WriteCustomProgramNameAsync.
        /// </summary>
        private static void VerifyProgramNameLength(string programName)
        {
            // Checks both the character count and the UTF-8 byte count. For example, 30 ASCII
            // characters (30 bytes) pass, while 20 two-byte characters (40 bytes) fail. A null
            // name throws NullReferenceException at the Length access.
            if (programName.Length > 30 || System.Text.Encoding.UTF8.GetByteCount(programName) > 30)
            {
                throw new ArgumentOutOfRangeException(nameof(programName), "Program name cannot exceed 30 characters");
            }
        }

        /// <summary>
        /// Disables the rf chip
        /// </summary>
        /// <param name="hearingSystem">Hearing system</param>
        /// <param name="side">The side</param>
        /// <param name="cancellationToken">Cancellation token</param>
        /// <returns>True if succeeds, otherwise false</returns>
        public async Task<bool> DisableRfChipAsync(IBleHearingSystemInternal hearingSystem, Side side, CancellationToken cancellationToken)
        {
            // Completed by the handler below when this side disconnects, which lets the write race
            // against losing the connection.
            var connectionTaskCompletion = new TaskCompletionSource<bool>();
            // The handler is created before the try so that the finally block can always
            // unsubscribe the same delegate instance.
            var connectionStatusChangedHandler = DeviceStateManagerOnConnectionStatusChanged(side, connectionTaskCompletion);

            try
            {
                // The wireless service version decides both the command sent and the viewer entry
                // read back.
                var serviceContracts = await hearingSystem.FapiServiceManager.GetFapiContractsAsync(side, cancellationToken);
                var version = serviceContracts.FirstOrDefault(c => c.Id == FapiAccessLayer.ProductFapiService.Wireless.Service.Id)?.Version;

                // Without a wireless contract the method logs and returns false without sending
                // anything. The finally block still runs.
                if (version == null)
                {
                    Log.Error("Wireless Service version is null.");
                    return false;
                }
                
                // A permanent setting communication is created first, and the version switch below
                // adds the one RF-off command that the service version accepts.
                var communication = FapiCommunication
                    .Create(new FapiRequestBuilder())
                    .AsPermanentSetting();
                
                #pragma warning disable SA1513 // Closing brace must be followed by blank line
                #pragma warning disable SA1512 // Single-line comments must not be followed by blank line
                // Versions 2.6, 2.7 and 5.1 use the operation mode command with RF_off, while 2.8
                // uses the dedicated RF-off command. For example, 2.6 sends RfOperationMode
                // RF_off.
                switch (version.Major)
                {
                    case 2 when version.Minor == 6:
                        communication
                            .SelectService<Communication_2_6>()
                            .SendRfOperationModeCommand(CommandInput_RfOpModeStep_2_6.RF_off);
                        break;
                    case 2 when version.Minor == 7:
                        communication
                            .SelectService<Communication_2_7>()
                            .SendRfOperationModeCommand(CommandInput_RfOpModeStep_2_7.RF_off);
                        break;
                    case 2 when version.Minor == 8:
                        communication
                            .SelectService<Communication_2_8>()
                            .SendRfOffCommand();
                        break;
                    case 5 when version.Minor == 1:
                        communication
                            .SelectService<Communication_5_1>()
                            .SendRfOperationModeCommand(CommandInput_RfOpModeStep_5_1.RF_off);
                        break;
                    // Every version not matched above goes here and uses the 5.2 RF-off command.
                    // For example, 2.5, 3.0, 5.0 and 5.3 all do.
                    default:
                        communication
                            .SelectService<Communication_5_2>()
                            .SendRfOffCommand();
                        break;
                }
                #pragma warning restore SA1512 // Single-line comments must not be followed by blank line
                #pragma warning restore SA1513 // Closing brace must be followed by blank line

                // Serialized only after the switch, so the request contains the chosen command.
                var request = communication.SerializeFapiCommunicationRequest();

                // Subscribed after the request is ready and before the write starts, so a
                // disconnect caused by the write is observed.
                hearingSystem.DeviceStateManager.ConnectionStatusChanged += connectionStatusChangedHandler;

                // The write task is started but not awaited here, so it can race against the
                // disconnect task.
                var writeOperation = hearingSystem.FapiServiceManager.WriteFapiDataAsync(side, request, cancellationToken);
                
                // In MDS we can't guarantee that fapi response is received
                await Task.WhenAny(connectionTaskCompletion.Task, writeOperation);

                // A disconnect for this side counts as success even if the write also finished.
                // Awaiting WhenAny does not rethrow a fault from the write task.
                if (connectionTaskCompletion.Task.IsCompleted)
                {
                    Log.Message("We have lost the connection before receiving a flight mode response - return true as standby is obviously active.", hearingSystem.ToString(side));
                    return true;
                }
                
                // Reached only when the write finished first. The viewer reads the result from the
                // written request.
                var response = FapiSettingViewer.Create(request, _unknownStepCallback);

                #pragma warning disable SA1513 // Closing brace must be followed by blank line
                #pragma warning disable SA1512 // Single-line comments must not be followed by blank line
                // This switch mirrors the command switch above, so each version reads the entry it
                // wrote: RfOperationMode for 2.6, 2.7 and 5.1, and RfOff for 2.8 and the default.
                // A null error code counts as success.
                switch (version.Major)
                {
                    case 2 when version.Minor == 6:
                        return (response
                                   .SelectService<SettingViewer_2_6>()
                                   .RfOperationMode
                                   .ErrorCode ?? 0) == 0;
                    case 2 when version.Minor == 7:
                        return (response
                                   .SelectService<SettingViewer_2_7>()
                                   .RfOperationMode
                                   .ErrorCode ?? 0) == 0;
                    case 2 when version.Minor == 8:
                        return (response
                                   .SelectService<SettingViewer_2_8>()
                                   .RfOff
                                   .ErrorCode ?? 0) == 0;
                    case 5 when version.Minor == 1:
                        return (response
                                   .SelectService<SettingViewer_5_1>()
                                   .RfOperationMode
                                   .ErrorCode ?? 0) == 0;
                    default:
                        return (response
                                   .SelectService<SettingViewer_5_2>()
                                   .RfOff
                                   .ErrorCode ?? 0) == 0;
                }
                #pragma warning restore SA1512 // Single-line comments must not be followed by blank line
                #pragma warning restore SA1513 // Closing brace must be followed by blank line
            }
            finally
            {
                // Always detaches the handler, on early return, on success and on exception, so
                // later disconnects cannot touch this call's completion source.
                hearingSystem.DeviceStateManager.ConnectionStatusChanged -= connectionStatusChangedHandler;
            }
        }

        /// <summary>
        /// Builds the disconnect handler for one side. It captures the side and completion source
        /// so each DisableRfChipAsync call has its own handler.
        /// </summary>
        private static EventHandler<ConnectionStatusChangeArgs> DeviceStateManagerOnConnectionStatusChanged(Side side, TaskCompletionSource<bool> connectionTaskCompletion)
        {
            return (sender, args) =>
            {
                // Events for the other side are ignored.
                if (args.Side != side)
                {
                    return;
                }

                // Only a transition to Disconnected completes the task; other connection states
                // are ignored.
                if (args.ConnectionState != ConnectionState.Disconnected)
                {
                    return;
                }

                // TrySetResult makes repeated disconnect events harmless, because only the first
                // one completes the task.
                connectionTaskCompletion.TrySetResult(true);
            };
        }

        /// <summary>
        /// Writes the low battery information to the hearing aid
        /// </summary>
        /// <param name="beepInterval">Beep interval in seconds</param>
        /// <param name="hearingSystem">Ble hearing system</param>
        /// <param name="side">Device side</param>
        /// <param name="cancellationToken">Cancellation token</param>
        /// <returns>True if succeed otherwise false</returns>
        public async Task<bool> WriteLowBatteryBeepIntervalAsync(
            BeepInterval beepInterval,
            IBleHearingSystemInternal hearingSystem,
            Side side,
            CancellationToken cancellationToken)
        {
            // The enum value is cast to a byte for the builder, so the BeepInterval's underlying
            // number is what gets sent.
            var command = new LowBatteryIntervalHiCommandBuilder()
                .WithLowBatteryIntervalValue((byte)beepInterval)
                .ForHearingAid(hearingSystem.GetHearingAidInternal(side))
                .Build();

            return await EnqueueBoolCommandAsync(command, cancellationToken);
        }

        /// <summary>
        /// Writes the power on delay to the hearing aid
        /// </summary>
        /// <param name="delay">PowerON delay to be set</param>
        /// <param name="hearingSystem">bluetooth Hearing System</param>
        /// <param name="side">Device side</param>
        /// <param name="cancellationToken">Cancellation token</param>
        /// <returns>True if succeed otherwise false</returns>
        public async Task<bool> WritePowerOnDelayAsync(
            Delay delay,
            IBleHearingSystemInternal hearingSystem,
            Side side,
            CancellationToken cancellationToken)
        {
            // The Delay value is passed to the builder as is, and success follows
            // EnqueueBoolCommandAsync.
            var command = new PowerOnDelayHiCommandBuilder()
                .WithPowerOnDelayValue(delay)
                .ForHearingAid(hearingSystem.GetHearingAidInternal(side))
                .Build();

            return await EnqueueBoolCommandAsync(command, cancellationToken);
        }
        
        /// <summary>
        /// Reads the configuration from the hearing aid
        /// </summary>
        /// <param name="hearingSystem">Hearing aid</param>
        /// <param name="side">Hand side</param>
        /// <param name="checkSum">checkSum of configuration</param>
        /// <param name="cancellationToken">Cancellation token</param>
        /// <returns>Configuration</returns>
        public async Task<Options> GetConfigurationAsync(
            IBleHearingSystemInternal hearingSystem,
            Side side,
            int checkSum,
            CancellationToken cancellationToken)
        {
            // Logged once per configuration read, tagged with the side's description from the
            // hearing system.
            Log.Message("Reading Fapi Configuration.", hearingSystem.ToString(side));

            // Seeds the DTO with the given checksum and fixed ARC and activity detection defaults
            // before the first command fills it.
            var config = new Options
            {
                Checksum = checkSum,
                ArcEnabled = true,
                ArcPairingOverRfDisabled = false,
                AutomaticActivityDetectionEnabled = false
            };

            // The first command receives the seeded DTO. Its result replaces config, so the next
            // step builds on what this one returned.
            var hiCommand = new GetConfigurationFileHiCommandBuilder()
                .ForHearingAid(hearingSystem.GetHearingAidInternal(side))
                .WithConfigFileDto(config)
                .Build();

            // Any failure, cancellation or mismatched result type surfaces here as an exception
            // from SendCommand, and the second command is never sent.
            config = await SendCommand<Options>(hiCommand, cancellationToken);
            
            // Must run after the first command, because it receives the configuration that command
            // produced.
            var hiCommand2 = new GetProgramSpecificInformationHiCommandBuilder()
                .ForHearingAid(hearingSystem.GetHearingAidInternal(side))
                .WithConfigFileDto(config)
                .Build();

            // The object returned by the second command is the final configuration given to the
            // caller.
            config = await this.SendCommand<Options>(hiCommand2, cancellationToken);

            return config;
        }

        /// <summary>
        /// Queues one HiCommand and waits for a result of exactly type T. It fails with a
        /// BleWrapperException when the command completes unsuccessfully or with another type.
        /// </summary>
        private async Task<T> SendCommand<T>(IHiCommand hiCommand, CancellationToken cancellationToken)
        {
            // A token that is already cancelled throws OperationCanceledException before anything
            // is queued.
            cancellationToken.ThrowIfCancellationRequested();
            var taskCompletionSource = new TaskCompletionSource<T>();

            // The issue callback discards the command without completing the task, so after an
            // issue the task completes only if the processed callback still runs.
            var hiCommandArgs = new HiCommandArgsBuilder()
                .AddHiCommand(hiCommand)
                .WithCommandIssueCallback(args => Task.FromResult(new HiCommandIssueResolveArgs { DiscardCommand = true }))
                .WithCommandProcessedCallback(args =>
                {
                    // A cancelled completion cancels the task. The checks that follow still run,
                    // but their TrySet calls then have no effect because the task is already
                    // complete.
                    if (args.IsCancelled)
                    {
                        taskCompletionSource.TrySetCanceled();
                    }

                    // Requires an exact runtime type match. A null result maps to typeof(object)
                    // and fails for any T other than object, and a subclass of T fails too.
                    if (args.CompletionSuccessful &&
                        (args.CommandResultValue?.GetType() ?? typeof(object)) == typeof(T))
                    {
                        taskCompletionSource.TrySetResult((T)args.CommandResultValue);
                    }
                    else
                    {
                        // The failure message includes the command's Details, whatever the read
                        // was for.
                        taskCompletionSource.TrySetException(new BleWrapperException(
                            $"Failed to read configuration: {args.Details}"));
                    }
                })
                .WithForcedChannel(HiCommandChannels.RegularPriority)
                .WithCancellationToken(cancellationToken)
                .Build();

            // This command goes to the injected queue and is forced onto the regular priority
            // channel.
            _hiCommandQueue.EnqueueHiCommand(hiCommandArgs);

            return await taskCompletionSource.Task;
        }
        
        /// <summary>
        /// Enqueue
        /// </summary>
        /// <param name="command">Command to execute</param>
        /// <param name="cancellationToken">Cancelation token</param>
        /// <returns>True if succeeded</returns>
        private async Task<bool> EnqueueBoolCommandAsync(HiCommandBase command, CancellationToken cancellationToken)
        {
            // Turns a queued HiCommand into a bool. Both callbacks complete the same source, and
            // only the first completion counts.
            var taskCompletionSource = new TaskCompletionSource<bool>();

            var hiCommandArgs = new HiCommandArgsBuilder()
                .AddHiCommand(command)
                .WithCommandIssueCallback(args =>
                {
                    var hiCommandIssueResolveArgs = new HiCommandIssueResolveArgs
                    {
                        DiscardCommand = true,
                    };
                    // An issue on the command both discards it and reports false to the caller.
                    taskCompletionSource.TrySetResult(false);

                    return Task.FromResult(hiCommandIssueResolveArgs);
                })
                .WithCommandProcessedCallback(args =>
                {
                    // Defaults to false, so a null or non-bool result, or an unsuccessful
                    // completion without a bool, gives false.
                    var returnValue = false;
                    if (args.CommandResultValue is bool commandReturnValue)
                    {
                        returnValue = commandReturnValue;
                    }

                    // Uses TrySetResult so that a processed callback arriving after the issue
                    // callback does not throw.
                    taskCompletionSource.TrySetResult(returnValue);
                })
                .WithCancellationToken(cancellationToken)
                .Build();

            // Uses the injected queue on its default channel. Unlike the other two helpers, no
            // channel is forced.
            _hiCommandQueue.EnqueueHiCommand(hiCommandArgs);

            return await taskCompletionSource.Task;
        }

        /// <summary>
        /// Enqueue
        /// </summary>
        /// <param name="hiCommand">HiCommand to execute</param>
        /// <param name="cancellationToken">Cancellation token</param>
        /// <returns>The command result, or the default value if it failed</returns>
        private async Task<T> EnqueueGenericCommand<T>(
            CancellationToken cancellationToken,
            GetChannelGainInformationHiCommand hiCommand)
        {
            // Generic result helper, although its parameter only accepts the channel gain
            // information command. Both callbacks complete the same source, and failure yields
            // default instead of an exception.
            var taskCompletionSource = new TaskCompletionSource<T>();

            var hiCommandArgs = new HiCommandArgsBuilder()
                .AddHiCommand(hiCommand)
                .WithCommandIssueCallback(args =>
                {
                    var hiCommandIssueResolveArgs = new HiCommandIssueResolveArgs
                    {
                        DiscardCommand = true,
                    };
                    // An issue discards the command and completes with default, which is null for
                    // reference types such as MaskModeInformation.
                    taskCompletionSource.TrySetResult(default);

                    return Task.FromResult(hiCommandIssueResolveArgs);
                })
                .WithCommandProcessedCallback(args =>
                {

                    // On success the result is cast to T directly. On failure default is returned,
                    // which is null for MaskModeInformation.
                    if (args.CompletionSuccessful)
                    {
                        taskCompletionSource.TrySetResult((T)args.CommandResultValue);
                    }
                    else
                    {
                        taskCompletionSource.TrySetResult(default);
                    }
                })
                .WithCancellationToken(cancellationToken)
                .WithForcedChannel(HiCommandChannels.RegularPriority)
                .Build();

            // The command goes to the injected queue on the forced regular priority channel, like
            // SendCommand.
            _hiCommandQueue.EnqueueHiCommand(hiCommandArgs);

            return await taskCompletionSource.Task;
        }
    }
    #pragma warning restore SA1005 // Single line comments should begin with single space
}

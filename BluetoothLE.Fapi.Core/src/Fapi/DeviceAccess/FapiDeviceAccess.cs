using Foundation.Core.BusinessLayer;
using Foundation.Core.BusinessLayer.DataInterfaces;
using Foundation.Core.BusinessLayer.Configuration;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Foundation.Core.BusinessLayer.Commands;
using Foundation.Core.BusinessLayer.DataStructures;
using BluetoothLE.Fapi.Core.Fapi.Command;
using BluetoothLE.Fapi.Core.Fapi.Command.GetCommands;
using Plugin.BLE.Abstractions.Contracts;
using BluetoothLE.Fapi.Core.Fapi.Request;
using BluetoothLE.Fapi.Core.Fapi.Session;
using BluetoothLE.Fapi.Core.Fapi.Command.SetCommands;

namespace BluetoothLE.Fapi.Core.Fapi.DeviceAccess
{
    /// <summary>
    /// Exposes each hearing-instrument setting as one async call. Every method builds a fresh
    /// command, sends it through the request manager, calls Deserialize on that same command, and
    /// wraps the command's ErrorCode in the result. A command object is never reused between calls.
    /// </summary>
    public class FapiDeviceAccess : IFapiDeviceAccess
    {
        /// <summary>
        /// This is the only dependency and is never replaced after construction. All traffic to the
        /// device goes through it.
        /// </summary>
        private IFapiRequestManager _fapiRequestManager;

        /// <summary>
        /// No null check is made here. A null manager only shows up as an exception on the first
        /// call.
        /// </summary>
        public FapiDeviceAccess(IFapiRequestManager fapiRequestManager)
        {
            _fapiRequestManager = fapiRequestManager;
        }

        #region volume

        /// <summary>
        /// The method will call the SetVolumeCommand
        /// </summary>
        /// <param name="device">The hearing instrument</param>
        /// <param name="fapiSession">The fapi session</param>
        /// <param name="volume">The volume that should be applied</param>
        /// <returns>The execution result defining if the command completed sucessfully</returns>
        public async Task<FapiCommandExecutionResult> SetVolume(IDevice device, FapiSession fapiSession, int volume)
        {
            // A new command instance per call keeps the payload and error code of one request from
            // mixing with those of another.
            SetVolumeCommand setVolumeCommand = new SetVolumeCommand(volume);
            // The send is awaited before Deserialize, so deserializing always runs after the
            // request manager has finished with the command. Any exception from the send
            // propagates to the caller, and no result object is built.
            await _fapiRequestManager.SendFapiRequest(device, setVolumeCommand, fapiSession);
            // Deserialize is still called although its value is discarded. It keeps the same send,
            // deserialize, read-error order as the getters, and ErrorCode is read only afterwards.
            setVolumeCommand.Deserialize();

            // The volume is passed through unchecked. GetVolumeRange reports the range the device
            // offers, but it is not consulted here.
            return new FapiCommandExecutionResult(setVolumeCommand.ErrorCode);
        }

        /// <summary>
        /// The method will call the GetVolumeCommand
        /// </summary>
        /// <param name="device">The hearing instrument</param>
        /// <param name="fapiSession">The fapi session</param>
        /// <returns>The execution result defining if the command completed sucessfully together with the volume.</returns>
        public async Task<FapiCommandExecutionResult<int>> GetVolume(IDevice device, FapiSession fapiSession)
        {
            GetVolumeCommand getVolumeCommand = new GetVolumeCommand();
            await _fapiRequestManager.SendFapiRequest(device, getVolumeCommand, fapiSession);
            // The volume is returned together with the error code even when the error code reports
            // a failure. Callers must check the code before trusting the value.
            int volume = getVolumeCommand.Deserialize();

            return new FapiCommandExecutionResult<int>(getVolumeCommand.ErrorCode, volume);
        }

        #endregion

        #region tinnitus

        /// <summary>
        /// The method will call the SetTinnitusVolumeCommand
        /// </summary>
        /// <param name="device">The hearing instrument</param>
        /// <param name="fapiSession">The fapi session</param>
        /// <param name="volume">The volume that should be applied</param>
        /// <returns>The execution result defining if the command completed sucessfully</returns>
        public async Task<FapiCommandExecutionResult> SetTinnitusVolume(IDevice device, FapiSession fapiSession, int volume)
        {
            SetTinnitusVolumeCommand setTinnitusVolumeCommand = new SetTinnitusVolumeCommand(volume);
            await _fapiRequestManager.SendFapiRequest(device, setTinnitusVolumeCommand, fapiSession);
            setTinnitusVolumeCommand.Deserialize();

            return new FapiCommandExecutionResult(setTinnitusVolumeCommand.ErrorCode);
        }

        /// <summary>
        /// The method will call the GetTinnitusVolumeCommand
        /// </summary>
        /// <param name="device">The hearing instrument</param>
        /// <param name="fapiSession">The fapi session</param>
        /// <param name="program">The PID in question</param>
        /// <returns>The execution result defining if the command completed sucessfully together with the volume.</returns>
        public async Task<FapiCommandExecutionResult<int>> GetTinnitusVolume(IDevice device, FapiSession fapiSession, EnumProgramId program)
        {
            // Reading the tinnitus volume needs a program id, but setting it takes none. The
            // setter does not choose which program it applies to.
            GetTinnitusVolumeCommand getTinnitusVolumeCommand = new GetTinnitusVolumeCommand(program);
            await _fapiRequestManager.SendFapiRequest(device, getTinnitusVolumeCommand, fapiSession);
            // Deserialize runs only after the awaited send, so the value reflects the response
            // handled for this request.
            int volume = getTinnitusVolumeCommand.Deserialize();

            return new FapiCommandExecutionResult<int>(getTinnitusVolumeCommand.ErrorCode, volume);
        }

        #endregion

        #region sound balance
        /// <summary>
        /// The method will call the SetSoundBalanceCommand
        /// </summary>
        /// <param name="device">The hearing instrument</param>
        /// <param name="fapiSession">The fapi session</param>
        /// <param name="volume">The volume that should be applied</param>
        /// <returns>The execution result defining if the command completed sucessfully</returns>
        public async Task<FapiCommandExecutionResult> SetSoundBalanceVolume(IDevice device, FapiSession fapiSession, int volume)
        {
            // The sound balance value is forwarded as is. GetSoundControlRange gives the range the
            // device reports for it.
            SetSoundBalanceCommand setSoundBalanceCommand = new SetSoundBalanceCommand(volume);
            await _fapiRequestManager.SendFapiRequest(device, setSoundBalanceCommand, fapiSession);
            setSoundBalanceCommand.Deserialize();

            return new FapiCommandExecutionResult(setSoundBalanceCommand.ErrorCode);
        }

        /// <summary>
        /// The method will call the GetSoundBalanceCommand
        /// </summary>
        /// <param name="device">The hearing instrument</param>
        /// <param name="fapiSession">The fapi session</param>
        /// <param name="program">The PID in question</param>
        /// <returns>The execution result defining if the command completed sucessfully together with the volume.</returns>
        public async Task<FapiCommandExecutionResult<int>> GetSoundBalanceVolume(IDevice device, FapiSession fapiSession, EnumProgramId program)
        {
            // Like the tinnitus getter, this read is scoped to one program id, while the matching
            // setter is not.
            GetSoundBalanceCommand getSoundBalanceCommand = new GetSoundBalanceCommand(program);
            await _fapiRequestManager.SendFapiRequest(device, getSoundBalanceCommand, fapiSession);
            // The value is returned alongside the error code without being validated against any
            // range.
            int volume = getSoundBalanceCommand.Deserialize();

            return new FapiCommandExecutionResult<int>(getSoundBalanceCommand.ErrorCode, volume);
        }

        #endregion

        #region cros

        /// <summary>
        /// The method will call the SetCrosVolumeCommand
        /// </summary>
        /// <param name="device">The hearing instrument</param>
        /// <param name="fapiSession">The fapi session</param>
        /// <param name="volume">The volume that should be applied</param>
        /// <returns>The execution result defining if the command completed sucessfully</returns>
        public async Task<FapiCommandExecutionResult> SetCrosVolume(IDevice device, FapiSession fapiSession, int volume)
        {
            // The CROS volume setter follows the same send, deserialize, read-error order as every
            // other setter in this class.
            SetCrosVolumeCommand setCrosVolumeCommand = new SetCrosVolumeCommand(volume);
            await _fapiRequestManager.SendFapiRequest(device, setCrosVolumeCommand, fapiSession);
            setCrosVolumeCommand.Deserialize();

            return new FapiCommandExecutionResult(setCrosVolumeCommand.ErrorCode);
        }

        /// <summary>
        /// The method will call the GetCrosVolumeCommand
        /// </summary>
        /// <param name="device">The hearing instrument</param>
        /// <param name="fapiSession">The fapi session</param>
        /// <returns>The execution result defining if the command completed sucessfully together with the volume.</returns>
        public async Task<FapiCommandExecutionResult<int>> GetCrosVolume(IDevice device, FapiSession fapiSession)
        {
            GetCrosVolumeCommand getCrosVolumeCommand = new GetCrosVolumeCommand();
            await _fapiRequestManager.SendFapiRequest(device, getCrosVolumeCommand, fapiSession);
            int volume = getCrosVolumeCommand.Deserialize();

            return new FapiCommandExecutionResult<int>(getCrosVolumeCommand.ErrorCode, volume);
        }

        #endregion

        #region program

        /// <summary>
        /// The method will call the SetHearingProgramCommand
        /// </summary>
        /// <param name="device">The hearing instrument</param>
        /// <param name="fapiSession">The fapi session</param>
        /// <param name="program">The PID that should be applied</param>
        /// <returns>The execution result defining if the command completed sucessfully</returns>
        public async Task<FapiCommandExecutionResult> SetHearingProgram(IDevice device, FapiSession fapiSession, int program)
        {
            // The program is taken as a plain int here, while the getters in this region take
            // EnumProgramId. No conversion or bounds check against GetNumberOfHearingPrograms is
            // done.
            SetHearingProgramCommand setHearingProgramCommand = new SetHearingProgramCommand(program);
            await _fapiRequestManager.SendFapiRequest(device, setHearingProgramCommand, fapiSession);
            setHearingProgramCommand.Deserialize();

            return new FapiCommandExecutionResult(setHearingProgramCommand.ErrorCode);
        }

        /// <summary>
        /// The method will call the GetHearingProgramCommand
        /// </summary>
        /// <param name="device">The hearing instrument</param>
        /// <param name="fapiSession">The fapi session</param>
        /// <returns>The execution result defining if the command completed sucessfully together with the program PID in use.</returns>
        public async Task<FapiCommandExecutionResult<int>> GetHearingProgram(IDevice device, FapiSession fapiSession)
        {
            GetHearingProgramCommand getHearingProgramCommand = new GetHearingProgramCommand();
            await _fapiRequestManager.SendFapiRequest(device, getHearingProgramCommand, fapiSession);
            // The current program is returned as an int and is not mapped to EnumProgramId.
            int program = getHearingProgramCommand.Deserialize();

            return new FapiCommandExecutionResult<int>(getHearingProgramCommand.ErrorCode, program);
        }

        /// <summary>
        /// The method will call the GetNumberOfHearingProgramsCommand
        /// </summary>
        /// <param name="device">The hearing instrument</param>
        /// <param name="fapiSession">The fapi session</param>
        /// <returns>The execution result defining if the command completed sucessfully together with the number of programs.</returns>
        public async Task<FapiCommandExecutionResult<int>> GetNumberOfHearingPrograms(IDevice device, FapiSession fapiSession)
        {
            GetNumberOfHearingProgramsCommand getNumberOfHearingProgramsCommand = new GetNumberOfHearingProgramsCommand();
            await _fapiRequestManager.SendFapiRequest(device, getNumberOfHearingProgramsCommand, fapiSession);
            // The count is returned as reported, together with the error code. No check is made
            // for zero or negative values.
            int numberOfPrograms = getNumberOfHearingProgramsCommand.Deserialize();

            return new FapiCommandExecutionResult<int>(getNumberOfHearingProgramsCommand.ErrorCode, numberOfPrograms);
        }

        /// <summary>
        /// The method will call the GetNameOfProgramCommand
        /// </summary>
        /// <param name="device">The hearing instrument</param>
        /// <param name="fapiSession">The fapi session</param>
        /// <param name="program">The program that we need the name for</param>
        /// <returns>The execution result defining if the command completed sucessfully together with the program name.</returns>
        public async Task<FapiCommandExecutionResult<string>> GetNameOfHearingProgram(IDevice device, FapiSession fapiSession, EnumProgramId program)
        {
            // The program name string is returned as Deserialize produced it, including whatever
            // it yields on an error response.
            GetNameOfProgramCommand getProgramCommand = new GetNameOfProgramCommand(program);
            await _fapiRequestManager.SendFapiRequest(device, getProgramCommand, fapiSession);
            string programName = getProgramCommand.Deserialize();

            return new FapiCommandExecutionResult<string>(getProgramCommand.ErrorCode, programName);
        }

        #endregion

        #region tinnitus

        /// <summary>
        /// The method will call the SetTinnitusAvailabilityCommand
        /// </summary>
        /// <param name="device">The hearing instrument</param>
        /// <param name="fapiSession">The fapi session</param>
        /// <param name="enable">Enable tinnitus</param>
        /// <returns>The execution result defining if the command completed sucessfully</returns>
        public async Task<FapiCommandExecutionResult> SetTinnitusAvailability(IDevice device, FapiSession fapiSession, bool enable)
        {
            // Enables or disables tinnitus without a program id, unlike GetTinnitusAvailability,
            // which reads it per program.
            SetTinnitusAvailabilityCommand setTinnitusAvailabilityCommand = new SetTinnitusAvailabilityCommand(enable);
            await _fapiRequestManager.SendFapiRequest(device, setTinnitusAvailabilityCommand, fapiSession);
            setTinnitusAvailabilityCommand.Deserialize();

            return new FapiCommandExecutionResult(setTinnitusAvailabilityCommand.ErrorCode);
        }

        /// <summary>
        /// The method will call the GetTinnitusAvailabilityCommand
        /// </summary>
        /// <param name="device">The hearing instrument</param>
        /// <param name="fapiSession">The fapi session</param>
        /// <param name="program">The PID in question</param>
        /// <returns>The execution result defining if the command completed sucessfully together with the tinnitus state.</returns>
        public async Task<FapiCommandExecutionResult<bool>> GetTinnitusAvailability(IDevice device, FapiSession fapiSession, EnumProgramId program)
        {
            // The availability is read for the given program only.
            GetTinnitusAvailabilityCommand getTinnitusAvailabilityCommand = new GetTinnitusAvailabilityCommand(program);
            await _fapiRequestManager.SendFapiRequest(device, getTinnitusAvailabilityCommand, fapiSession);
            // The bool is returned alongside the error code. A false value does not by itself show
            // that the request succeeded.
            bool tinnitusState = getTinnitusAvailabilityCommand.Deserialize();

            return new FapiCommandExecutionResult<bool>(getTinnitusAvailabilityCommand.ErrorCode, tinnitusState);
        }

        #endregion

        #region equalizer

        /// <summary>
        /// The method will call the SetFourBandEqualizerAvailabilityCommand
        /// </summary>
        /// <param name="device">The hearing instrument</param>
        /// <param name="fapiSession">The fapi session</param>
        /// <param name="enable">Enable the equalizer</param>
        /// <returns>The execution result defining if the command completed sucessfully</returns>
        public async Task<FapiCommandExecutionResult> SetFourBandEqualizerAvailability(IDevice device, FapiSession fapiSession, bool enable)
        {
            // Turns the four band equalizer on or off. The band gains are set separately through
            // SetFourBandEqualizer.
            SetFourBandEqualizerAvailabilityCommand setFourBandEqualizerAvailabilityCommand = new SetFourBandEqualizerAvailabilityCommand(enable);
            await _fapiRequestManager.SendFapiRequest(device, setFourBandEqualizerAvailabilityCommand, fapiSession);
            setFourBandEqualizerAvailabilityCommand.Deserialize();

            return new FapiCommandExecutionResult(setFourBandEqualizerAvailabilityCommand.ErrorCode);
        }

        /// <summary>
        /// The method will call the GetFourBandEqualizerAvailabilityCommand
        /// </summary>
        /// <param name="device">The hearing instrument</param>
        /// <param name="fapiSession">The fapi session</param>
        /// <returns>The execution result defining if the command completed sucessfully together with te equalizer state.</returns>
        public async Task<FapiCommandExecutionResult<bool>> GetFourBandEqualizerAvailability(IDevice device, FapiSession fapiSession)
        {
            GetFourBandEqualizerAvailabilityCommand getFourBandEqualizerAvailabilityCommand = new GetFourBandEqualizerAvailabilityCommand();
            await _fapiRequestManager.SendFapiRequest(device, getFourBandEqualizerAvailabilityCommand, fapiSession);
            bool equalizerState = getFourBandEqualizerAvailabilityCommand.Deserialize();

            return new FapiCommandExecutionResult<bool>(getFourBandEqualizerAvailabilityCommand.ErrorCode, equalizerState);
        }

        /// <summary>
        /// The method will call the SetFourBandEqualizerCommand
        /// </summary>
        /// <param name="device">The hearing instrument</param>
        /// <param name="fapiSession">The fapi session</param>
        /// <param name="fourBandEqualizer">The equalizer state in dictionary holding EnumFourBandEqualizer and its value, called gain.</param>
        /// <returns>The execution result defining if the command completed sucessfully</returns>
        public async Task<FapiCommandExecutionResult> SetFourBandEqualizer(IDevice device, FapiSession fapiSession, IDictionary<EnumFourBandEqualizer, int> fourBandEqualizer)
        {
            // The dictionary is handed to the command as given. This method checks neither which
            // bands are present nor the gain values.
            SetFourBandEqualizerCommand setFourBandEqualizerCommand = new SetFourBandEqualizerCommand(fourBandEqualizer);
            await _fapiRequestManager.SendFapiRequest(device, setFourBandEqualizerCommand, fapiSession);
            setFourBandEqualizerCommand.Deserialize();

            return new FapiCommandExecutionResult(setFourBandEqualizerCommand.ErrorCode);
        }

        /// <summary>
        /// The method will call the GetFourBandEqualizerCommand
        /// </summary>
        /// <param name="device">The hearing instrument</param>
        /// <param name="fapiSession">The fapi session</param>
        /// <returns>The execution result defining if the command completed sucessfully together with the four band equalizer state.</returns>
        public async Task<FapiCommandExecutionResult<IDictionary<EnumFourBandEqualizer, int>>> GetFourBandEqualizer(IDevice device, FapiSession fapiSession)
        {
            GetFourBandEqualizerCommand getFourBandEqualizerCommand = new GetFourBandEqualizerCommand();
            await _fapiRequestManager.SendFapiRequest(device, getFourBandEqualizerCommand, fapiSession);
            // The band-to-gain map is returned as Deserialize built it, together with the error
            // code.
            IDictionary<EnumFourBandEqualizer, int> equalizerState = getFourBandEqualizerCommand.Deserialize();

            return new FapiCommandExecutionResult<IDictionary<EnumFourBandEqualizer, int>>(getFourBandEqualizerCommand.ErrorCode, equalizerState);
        }

        #endregion

        #region slnf
        /// <summary>
        /// The method will call the SetSideLookNarrowFocusCommand
        /// </summary>
        /// <param name="device">The hearing instrument</param>
        /// <param name="fapiSession">The fapi session</param>
        /// <param name="slnf">The state of side look narrow focus that should be applied</param>
        /// <returns>The execution result defining if the command completed sucessfully</returns>
        public async Task<FapiCommandExecutionResult> SetSideLookNarrowFocus(IDevice device, FapiSession fapiSession, EnumSlnfState slnf)
        {
            // The side look narrow focus state is passed straight to the command as an enum value.
            SetSideLookNarrowFocusCommand setSideLookNarrowFocusCommand = new SetSideLookNarrowFocusCommand(slnf);
            await _fapiRequestManager.SendFapiRequest(device, setSideLookNarrowFocusCommand, fapiSession);
            setSideLookNarrowFocusCommand.Deserialize();

            return new FapiCommandExecutionResult(setSideLookNarrowFocusCommand.ErrorCode);
        }

        /// <summary>
        /// The method will call the GetSideLookNarrowFocusCommand
        /// </summary>
        /// <param name="device">The hearing instrument</param>
        /// <param name="fapiSession">The fapi session</param>
        /// <returns>The execution result defining if the command completed sucessfully together with the state of side look narrow focus.</returns>
        public async Task<FapiCommandExecutionResult<EnumSlnfState>> GetSideLookNarrowFocus(IDevice device, FapiSession fapiSession)
        {
            GetSideLookNarrowFocusCommand getSoundLookNarrowFocusCommand = new GetSideLookNarrowFocusCommand();
            await _fapiRequestManager.SendFapiRequest(device, getSoundLookNarrowFocusCommand, fapiSession);
            // The deserialized value is cast to EnumSlnfState without validation. An undefined
            // number yields an enum value that matches no named member.
            EnumSlnfState sln = (EnumSlnfState)getSoundLookNarrowFocusCommand.Deserialize();

            return new FapiCommandExecutionResult<EnumSlnfState>(getSoundLookNarrowFocusCommand.ErrorCode, sln);
        }

        /// <summary>
        /// The method will call the GetSlnfPerformanceCommand
        /// </summary>
        /// <param name="device">The hearing instrument</param>
        /// <param name="fapiSession">The fapi session</param>
        /// <returns>The execution result defining if the command completed sucessfully together with the performance level of side look narrow focus.</returns>
        public async Task<FapiCommandExecutionResult<int>> GetSlnfPerformance(IDevice device, FapiSession fapiSession)
        {
            GetSlnfPerformanceCommand getSlnfPerformanceCommand = new GetSlnfPerformanceCommand();
            await _fapiRequestManager.SendFapiRequest(device, getSlnfPerformanceCommand, fapiSession);
            // The performance level is returned as a plain int with no range check.
            int slnfPerformance = getSlnfPerformanceCommand.Deserialize();

            return new FapiCommandExecutionResult<int>(getSlnfPerformanceCommand.ErrorCode, slnfPerformance);
        }

        /// <summary>
        /// The method will call the GetSideLookNarrowFocusAvailabilityCommand
        /// </summary>
        /// <param name="device">The hearing instrument</param>
        /// <param name="fapiSession">The fapi session</param>
        /// <returns>The execution result defining if the command completed sucessfully together with the state of side look narrow focus availability.</returns>
        public async Task<FapiCommandExecutionResult<bool>> GetSideSideLookNarrowFocusAvailability(IDevice device, FapiSession fapiSession)
        {
            GetSideLookNarrowFocusAvailabilityCommand getSideLookNarrowFocusAvailabilityCommand = new GetSideLookNarrowFocusAvailabilityCommand();
            await _fapiRequestManager.SendFapiRequest(device, getSideLookNarrowFocusAvailabilityCommand, fapiSession);
            // This reports only whether the feature is available, not its current state.
            // GetSideLookNarrowFocus reads the state.
            bool hasSlnf = getSideLookNarrowFocusAvailabilityCommand.Deserialize();

            return new FapiCommandExecutionResult<bool>(getSideLookNarrowFocusAvailabilityCommand.ErrorCode, hasSlnf);
        }
        #endregion

        #region iZoom
        /// <summary>
        /// The method will call the GetIntelliZoomAvailabilityCommand
        /// </summary>
        /// <param name="device">The hearing instrument</param>
        /// <param name="fapiSession">The fapi session</param>
        /// <returns>The execution result defining if the command completed sucessfully together with the iZoom availability.</returns>
        public async Task<FapiCommandExecutionResult<bool>> GetIntelliZoomAvailability(IDevice device, FapiSession fapiSession)
        {
            GetIntelliZoomAvailabilityCommand getIntelliZoomAvailabilityCommand = new GetIntelliZoomAvailabilityCommand();
            await _fapiRequestManager.SendFapiRequest(device, getIntelliZoomAvailabilityCommand, fapiSession);
            // This reports only availability. SetIntelliZoom is the only zoom setter, and the
            // class has no matching state getter.
            bool hasIntelliZoom = getIntelliZoomAvailabilityCommand.Deserialize();

            return new FapiCommandExecutionResult<bool>(getIntelliZoomAvailabilityCommand.ErrorCode, hasIntelliZoom);
        }
        #endregion

        #region mic
        /// <summary>
        /// The method will call the GetMicEnabledStatusCommand
        /// </summary>
        /// <param name="device">The hearing instrument</param>
        /// <param name="fapiSession">The fapi session</param>
        /// <returns>The execution result defining if the command completed sucessfully together with the state of the microphone.</returns>
        public async Task<FapiCommandExecutionResult<bool>> GetMicEnabledStatus(IDevice device, FapiSession fapiSession)
        {
            GetMicEnabledStatusCommand getMicEnabledStatusCommand = new GetMicEnabledStatusCommand();
            await _fapiRequestManager.SendFapiRequest(device, getMicEnabledStatusCommand, fapiSession);
            // The result reports whether the microphone is enabled. It is returned alongside the
            // error code.
            bool hasMicrophone = getMicEnabledStatusCommand.Deserialize();

            return new FapiCommandExecutionResult<bool>(getMicEnabledStatusCommand.ErrorCode, hasMicrophone);
        }

        /// <summary>
        /// The method will call the SetMicEnabledStatusCommand
        /// </summary>
        /// <param name="device">The hearing instrument</param>
        /// <param name="fapiSession">The fapi session</param>
        /// <param name="enable">Enable the microphone</param>
        /// <returns>The execution result defining if the command completed sucessfully</returns>
        public async Task<FapiCommandExecutionResult> SetMicEnabledStatus(IDevice device, FapiSession fapiSession, bool enable)
        {
            // Sets the enabled status. The mute state is set separately through
            // SetMicrophoneMuteState, which takes EnumMicMuteState.
            SetMicEnabledStatusCommand setMicrophoneMuteStatus = new SetMicEnabledStatusCommand(enable);
            await _fapiRequestManager.SendFapiRequest(device, setMicrophoneMuteStatus, fapiSession);
            setMicrophoneMuteStatus.Deserialize();

            return new FapiCommandExecutionResult(setMicrophoneMuteStatus.ErrorCode);
        }
        #endregion

        #region microphone mute
        /// <summary>
        /// The method will call the SetMicrophoneMuteStatusCommand
        /// </summary>
        /// <param name="device">The hearing instrument</param>
        /// <param name="fapiSession">The fapi session</param>
        /// <param name="muteState">The state of the microphone</param>
        /// <returns>The execution result defining if the command completed sucessfully</returns>
        public async Task<FapiCommandExecutionResult> SetMicrophoneMuteState(IDevice device, FapiSession fapiSession, EnumMicMuteState muteState)
        {
            // There is no getter for the microphone mute state, so the last value set is not read
            // back here.
            SetMicrophoneMuteStatusCommand setMicrophoneMuteStateCommand = new SetMicrophoneMuteStatusCommand(muteState);
            await _fapiRequestManager.SendFapiRequest(device, setMicrophoneMuteStateCommand, fapiSession);
            setMicrophoneMuteStateCommand.Deserialize();

            return new FapiCommandExecutionResult(setMicrophoneMuteStateCommand.ErrorCode);
        }
        #endregion

        #region receiver mute status
        /// <summary>
        /// The method will call the GetReceiverMuteStateCommand.
        /// </summary>
        /// <param name="device">The hearing instrument</param>
        /// <param name="fapiSession">The fapi session</param>
        /// <returns>The execution result defining if the command completed sucessfully together with the state of the receiver.</returns>
        public async Task<FapiCommandExecutionResult<EnumRecMuteState>> GetReceiverMuteState(IDevice device, FapiSession fapiSession)
        {
            GetReceiverMuteStateCommand getReceiverMuteStatusCommand = new GetReceiverMuteStateCommand();
            await _fapiRequestManager.SendFapiRequest(device, getReceiverMuteStatusCommand, fapiSession);
            // The receiver mute state is returned as the enum value Deserialize produced.
            EnumRecMuteState receiverState = getReceiverMuteStatusCommand.Deserialize();

            return new FapiCommandExecutionResult<EnumRecMuteState>(getReceiverMuteStatusCommand.ErrorCode, receiverState);
        }

        /// <summary>
        /// The method will call the SetReceiverMuteStateCommand
        /// </summary>
        /// <param name="device">The hearing instrument</param>
        /// <param name="fapiSession">The fapi session</param>
        /// <param name="muteState">The state of the receiver</param>
        /// <returns>The execution result defining if the command completed sucessfully</returns>
        public async Task<FapiCommandExecutionResult> SetReceiverMuteState(IDevice device, FapiSession fapiSession, EnumRecMuteState muteState)
        {
            // Sends the receiver mute state given by the caller, with no check against the current
            // state.
            SetReceiverMuteStateCommand setReceiverMuteStatusCommand = new SetReceiverMuteStateCommand(muteState);
            await _fapiRequestManager.SendFapiRequest(device, setReceiverMuteStatusCommand, fapiSession);
            setReceiverMuteStatusCommand.Deserialize();

            return new FapiCommandExecutionResult(setReceiverMuteStatusCommand.ErrorCode);
        }
        #endregion

        #region zoom

        /// <summary>
        /// The method will call the SetIntelliZoomCommand
        /// </summary>
        /// <param name="device">The hearing instrument</param>
        /// <param name="fapiSession">The fapi session</param>
        /// <param name="iZoom">The state of iZoom that should be applied</param>
        /// <returns>The execution result defining if the command completed sucessfully</returns>
        public async Task<FapiCommandExecutionResult> SetIntelliZoom(IDevice device, FapiSession fapiSession, IntelliZoom iZoom)
        {
            // The IntelliZoom object is handed to the command as given.
            SetIntelliZoomCommand setIntelliZoomCommand = new SetIntelliZoomCommand(iZoom);
            await _fapiRequestManager.SendFapiRequest(device, setIntelliZoomCommand, fapiSession);
            setIntelliZoomCommand.Deserialize();

            return new FapiCommandExecutionResult(setIntelliZoomCommand.ErrorCode);
        }
        #endregion

        #region playSystemSound
        /// <summary>
        /// The method will call the PlaySystemSoundCommand
        /// </summary>
        /// <param name="device">The hearing instrument</param>
        /// <param name="fapiSession">The fapi session</param>
        /// <param name="systemSoundId">The sound that should be played</param>
        /// <returns>The execution result defining if the command completed sucessfully</returns>
        public async Task<FapiCommandExecutionResult> PlaySystemSound(IDevice device, FapiSession fapiSession, int systemSoundId)
        {
            // The id is cast to uint in the default unchecked context, so a negative id wraps
            // instead of failing. For example, -1 becomes 4294967295.
            PlaySystemSoundCommand playSoundCommand = new PlaySystemSoundCommand((uint)systemSoundId);
            await _fapiRequestManager.SendFapiRequest(device, playSoundCommand, fapiSession);
            playSoundCommand.Deserialize();

            return new FapiCommandExecutionResult(playSoundCommand.ErrorCode);
        }

        /// <summary>
        /// The method will call the GetSystemSoundIdCommand
        /// </summary>
        /// <param name="device">The hearing instrument</param>
        /// <param name="fapiSession">The fapi session</param>
        /// <param name="systemSound">The sound in question</param>
        /// <returns>The execution result defining if the command completed sucessfully together with the sound id.</returns>
        public async Task<FapiCommandExecutionResult<int>> GetSystemSoundId(IDevice device, FapiSession fapiSession, IndicatorId systemSound)
        {
            // This maps an IndicatorId to the numeric sound id that PlaySystemSound expects.
            GetSystemSoundIdCommand getSystemSoundIdCommand = new GetSystemSoundIdCommand(systemSound);
            await _fapiRequestManager.SendFapiRequest(device, getSystemSoundIdCommand, fapiSession);
            int soundId = getSystemSoundIdCommand.Deserialize();

            return new FapiCommandExecutionResult<int>(getSystemSoundIdCommand.ErrorCode, soundId);
        }
        #endregion

        #region playSystemSoundstatus
        /// <summary>
        /// The method will call the GetSystemSoundStateCommand
        /// </summary>
        /// <param name="device">The hearing instrument</param>
        /// <param name="fapiSesson">The fapi session</param>
        /// <param name="systemSound">The sound that should be played</param>
        /// <returns>The execution result defining if the command completed sucessfully together with the state of the playSystemSound.</returns>
        public async Task<FapiCommandExecutionResult<EnumSystemSoundEnable>> GetSystemSoundState(IDevice device, FapiSession fapiSesson, Indicator systemSound)
        {
            // This takes an Indicator, while GetSystemSoundId takes an IndicatorId. The two
            // parameter types are not interchangeable.
            GetSystemSoundStateCommand getSystemSoundStatusCommand = new GetSystemSoundStateCommand(systemSound);
            await _fapiRequestManager.SendFapiRequest(device, getSystemSoundStatusCommand, fapiSesson);
            EnumSystemSoundEnable soundState = getSystemSoundStatusCommand.Deserialize();

            return new FapiCommandExecutionResult<EnumSystemSoundEnable>(getSystemSoundStatusCommand.ErrorCode, soundState);
        }

        /// <summary>
        /// The method will call the SetSystemSoundStateCommand
        /// </summary>
        /// <param name="device">The hearing instrument</param>
        /// <param name="fapiSession">The fapi session</param>
        /// <param name="systemSound">The sound that should be played</param>
        /// <param name="enable">If the sound should be played</param>
        /// <returns>The execution result defining if the command completed sucessfully</returns>
        public async Task<FapiCommandExecutionResult> SetSystemSoundState(IDevice device, FapiSession fapiSession, Indicator systemSound, EnumSystemSoundEnable enable)
        {
            // The indicator and the enable value are both passed to one command, so a single
            // request sets the state of one sound.
            SetSystemSoundStateCommand setSystemSoundStateCommand = new SetSystemSoundStateCommand(systemSound, enable);
            await _fapiRequestManager.SendFapiRequest(device, setSystemSoundStateCommand, fapiSession);
            setSystemSoundStateCommand.Deserialize();

            return new FapiCommandExecutionResult(setSystemSoundStateCommand.ErrorCode);
        }
        #endregion

        #region playSystemSoundVolume
        /// <summary>
        /// The method will call the SetSystemSoundLoudnessCommand
        /// </summary>
        /// <param name="device">The hearing instrument</param>
        /// <param name="fapiSession">The fapi session</param>
        /// <param name="loudness">The sound loudness that should be applied for playSystemSoundComplete</param>
        /// <returns>The execution result defining if the command completed sucessfully</returns>
        public async Task<FapiCommandExecutionResult> SetSystemSoundLoudness(IDevice device, FapiSession fapiSession, IndicatorLoudness loudness)
        {
            // The loudness is passed as an IndicatorLoudness object, unchanged.
            SetSystemSoundLoudnessCommand setSystemSoundLoudnessCommand = new SetSystemSoundLoudnessCommand(loudness);
            await _fapiRequestManager.SendFapiRequest(device, setSystemSoundLoudnessCommand, fapiSession);
            setSystemSoundLoudnessCommand.Deserialize();

            return new FapiCommandExecutionResult(setSystemSoundLoudnessCommand.ErrorCode);
        }

        /// <summary>
        /// The method will call the GetSystemSoundLoudnessCommand
        /// </summary>
        /// <param name="device">The hearing instrument</param>
        /// <param name="fapiSession">The fapi session</param>
        /// <returns>The execution result defining if the command completed sucessfully together with the playSystemSound loudness.</returns>
        public async Task<FapiCommandExecutionResult<IndicatorLoudness>> GetSystemSoundLoudness(IDevice device, FapiSession fapiSession)
        {
            GetSystemSoundLoudnessCommand getSystemSoundLoudnessCommand = new GetSystemSoundLoudnessCommand();
            await _fapiRequestManager.SendFapiRequest(device, getSystemSoundLoudnessCommand, fapiSession);
            // The loudness object is returned with the error code even on failure.
            IndicatorLoudness soundLoudness = getSystemSoundLoudnessCommand.Deserialize();

            return new FapiCommandExecutionResult<IndicatorLoudness>(getSystemSoundLoudnessCommand.ErrorCode, soundLoudness);
        }
        #endregion

        #region indicatorInterval
        /// <summary>
        /// The method will call the SetBatteryIndicatorIntervalCommand
        /// </summary>
        /// <param name="device">The hearing instrument</param>
        /// <param name="fapiSession">The fapi session</param>
        /// <param name="interval">The interval after which a battery alarm is to be played</param>
        /// <returns>The execution result defining if the command completed sucessfully</returns>
        public async Task<FapiCommandExecutionResult> SetBatteryIndicatorInterval(IDevice device, FapiSession fapiSession, IndicatorBatteryInterval interval)
        {
            // The interval is sent as the IndicatorBatteryInterval given, with no conversion or
            // validation.
            SetBatteryIndicatorIntervalCommand setBatteryIndictaorInterval = new SetBatteryIndicatorIntervalCommand(interval);
            await _fapiRequestManager.SendFapiRequest(device, setBatteryIndictaorInterval, fapiSession);
            setBatteryIndictaorInterval.Deserialize();

            return new FapiCommandExecutionResult(setBatteryIndictaorInterval.ErrorCode);
        }

        /// <summary>
        /// The method will call the GetBatteryIndicatorIntervalCommand
        /// </summary>
        /// <param name="device">The hearing instrument</param>
        /// <param name="fapiSession">The fapi session</param>
        /// <returns>The execution result defining if the command completed sucessfully together with the interval setting.</returns>
        public async Task<FapiCommandExecutionResult<IndicatorBatteryInterval>> GetBatteryIndicatorInterval(IDevice device, FapiSession fapiSession)
        {
            GetBatteryIndicatorIntervalCommand getBatteryIndicatorInterval = new GetBatteryIndicatorIntervalCommand();
            await _fapiRequestManager.SendFapiRequest(device, getBatteryIndicatorInterval, fapiSession);
            // The interval object is returned as deserialized, together with the error code.
            IndicatorBatteryInterval batteryInterval = getBatteryIndicatorInterval.Deserialize();

            return new FapiCommandExecutionResult<IndicatorBatteryInterval>(getBatteryIndicatorInterval.ErrorCode, batteryInterval);
        }
        #endregion

        #region arc
        /// <summary>
        /// The method will call the SetArcPairingAddressCommand
        /// </summary>
        /// <param name="device">The hearing instrument</param>
        /// <param name="fapiSession">The fapi session</param>
        /// <param name="address">The address of the ARC device</param>
        /// <returns>The execution result defining if the command completed sucessfully</returns>
        public async Task<FapiCommandExecutionResult> SendArcPairingRequest(IDevice device, FapiSession fapiSession, byte address)
        {
            // The address is a single byte, so only values from 0 to 255 can be sent.
            SetArcPairingAddressCommand arcPairingAddressCommand = new SetArcPairingAddressCommand(address);
            await _fapiRequestManager.SendFapiRequest(device, arcPairingAddressCommand, fapiSession);

            // Deserialize runs after the awaited send, following the same order as the other
            // setters.
            arcPairingAddressCommand.Deserialize();

            return new FapiCommandExecutionResult(arcPairingAddressCommand.ErrorCode);
        }
        #endregion

        #region power on delay
        /// <summary>
        /// The method will call the SetPowerOnDelayCommand
        /// </summary>
        /// <param name="device">The hearing instrument</param>
        /// <param name="fapiSession">The fapi session</param>
        /// <param name="powerOnDelay">The delay of the power on after time</param>
        /// <returns>The execution result defining if the command completed sucessfully</returns>
        public async Task<FapiCommandExecutionResult> SetPowerOnDelay(IDevice device, FapiSession fapiSession, PowerOnDelay powerOnDelay)
        {
            // The delay value and its on/off state are separate commands. This call does not
            // enable the delay.
            SetPowerOnDelayCommand command = new SetPowerOnDelayCommand(powerOnDelay);
            await _fapiRequestManager.SendFapiRequest(device, command, fapiSession);

            command.Deserialize();

            return new FapiCommandExecutionResult(command.ErrorCode);
        }

        /// <summary>
        /// Reads the configured power-on delay value. Whether the delay is active comes from
        /// GetPowerOnDelayState.
        /// </summary>
        public async Task<FapiCommandExecutionResult<PowerOnDelay>> GetPowerOnDelay(IDevice device, FapiSession fapiSession)
        {
            GetPowerOnDelayCommand command = new GetPowerOnDelayCommand();
            await _fapiRequestManager.SendFapiRequest(device, command, fapiSession);

            // The PowerOnDelay is returned with the error code regardless of success.
            PowerOnDelay state = command.Deserialize();

            return new FapiCommandExecutionResult<PowerOnDelay>(command.ErrorCode, state);
        }

        /// <summary>
        /// Switches the power-on delay on or off without changing the stored delay value.
        /// </summary>
        public async Task<FapiCommandExecutionResult> SetPowerOnDelayState(IDevice device, FapiSession fapiSession, bool toEnable)
        {
            SetPowerOnDelayStateCommand command = new SetPowerOnDelayStateCommand(toEnable);
            await _fapiRequestManager.SendFapiRequest(device, command, fapiSession);

            command.Deserialize();

            return new FapiCommandExecutionResult(command.ErrorCode);
        }

        public async Task<FapiCommandExecutionResult<bool>> GetPowerOnDelayState(IDevice device, FapiSession fapiSession)
        {
            // The getter uses a command named Status, while the setter uses one named State. Both
            // deal with the on/off flag of the power-on delay.
            GetPowerOnDelayStatusCommand command = new GetPowerOnDelayStatusCommand();
            await _fapiRequestManager.SendFapiRequest(device, command, fapiSession);

            bool state = command.Deserialize();

            return new FapiCommandExecutionResult<bool>(command.ErrorCode, state);
        }

        #endregion


        #region NELE
        /// <summary>
        /// The method will call the SetAudioStreamingNeleStateCommand.
        /// </summary>
        /// <param name="device">The hearing instrument</param>
        /// <param name="fapiSession">The fapi session</param>
        /// <param name="neleState">The State of NELE streaming</param>
        /// <returns>The execution result defining if the command completed sucessfully.</returns>
        public async Task<FapiCommandExecutionResult> SetStreamingNeleState(IDevice device, FapiSession fapiSession, EnumNeleStream neleState)
        {
            // This sets a streaming state only. No getter for it is present in this class.
            SetAudioStreamingNeleStateCommand audioStreamingNeleStateCommand = new SetAudioStreamingNeleStateCommand(neleState);
            await _fapiRequestManager.SendFapiRequest(device, audioStreamingNeleStateCommand, fapiSession);
            audioStreamingNeleStateCommand.Deserialize();

            return new FapiCommandExecutionResult(audioStreamingNeleStateCommand.ErrorCode);
        }

        /// <summary>
        /// The method will call the SetAudioStreamingTvBoxStateCommand.
        /// </summary>
        /// <param name="device">The hearing instrument</param>
        /// <param name="fapiSession">The fapi session</param>
        /// <param name="tvBoxState">The State of TvBox streaming</param>
        /// <returns>The execution result defining if the command completed sucessfully.</returns>
        public async Task<FapiCommandExecutionResult> SetStreamingTvBoxState(IDevice device, FapiSession fapiSession, EnumTvStream tvBoxState)
        {
            // This sets the TV box streaming state from the enum given, with no read-back.
            SetAudioStreamingTvBoxStateCommand audioStreamingTvBoxState = new SetAudioStreamingTvBoxStateCommand(tvBoxState);
            await _fapiRequestManager.SendFapiRequest(device, audioStreamingTvBoxState, fapiSession);
            audioStreamingTvBoxState.Deserialize();

            return new FapiCommandExecutionResult(audioStreamingTvBoxState.ErrorCode);
        }

        /// <summary>
        /// This follows the same send, deserialize, read-error order as the other streaming
        /// setters.
        /// </summary>
        public async Task<FapiCommandExecutionResult> SetStreamingRemoteMicState(IDevice device, FapiSession fapiSession, EnumPhoneClipRemoteMicState remoteMicState)
        {
            SetAudioStreamingRemoteMicState audioStreamingNeleStateCommand = new SetAudioStreamingRemoteMicState(remoteMicState);
            await _fapiRequestManager.SendFapiRequest(device, audioStreamingNeleStateCommand, fapiSession);
            audioStreamingNeleStateCommand.Deserialize();

            return new FapiCommandExecutionResult(audioStreamingNeleStateCommand.ErrorCode);
        }
        #endregion

        #region RF
        /// <summary>
        /// The method will call the SetKeepRfAliveCommand.
        /// </summary>
        /// <param name="device">The hearing instrument</param>
        /// <param name="fapiSession">The fapi session</param>
        /// <param name="interval">The interval</param>
        /// <returns>The execution result defining if the command completed sucessfully.</returns>
        public async Task<FapiCommandExecutionResult> SetRfKeepAliveInterval(IDevice device, FapiSession fapiSession, RfKeepAlive interval)
        {
            // The keep-alive value is passed as an RfKeepAlive object. This class has no getter
            // for it.
            SetKeepRfAliveCommand setKeepRfAliveIntervalCommand = new SetKeepRfAliveCommand(interval);
            await _fapiRequestManager.SendFapiRequest(device, setKeepRfAliveIntervalCommand, fapiSession);
            setKeepRfAliveIntervalCommand.Deserialize();

            return new FapiCommandExecutionResult(setKeepRfAliveIntervalCommand.ErrorCode);
        }
        #endregion

        /// <summary>
        /// Returns the shape as a plain int, with no mapping to a named type.
        /// </summary>
        public async Task<FapiCommandExecutionResult<int>> GetSoundControlShape(IDevice device, FapiSession fapiSession)
        {
            GetSoundControlShapeCommand getSoundControlShapeCommand = new GetSoundControlShapeCommand();
            await _fapiRequestManager.SendFapiRequest(device, getSoundControlShapeCommand, fapiSession);
            int shape = getSoundControlShapeCommand.Deserialize();

            return new FapiCommandExecutionResult<int>(getSoundControlShapeCommand.ErrorCode, shape);
        }

        /// <summary>
        /// This uses GetListeningSituationCommand, so the int returned is a label value for the
        /// program rather than the name string from GetNameOfHearingProgram.
        /// </summary>
        public async Task<FapiCommandExecutionResult<int>> GetProgramNameLabel(IDevice device, FapiSession fapiSession, EnumProgramId program)
        {
            GetListeningSituationCommand getListeningSituationCommand = new GetListeningSituationCommand(program);
            await _fapiRequestManager.SendFapiRequest(device, getListeningSituationCommand, fapiSession);
            int programLabel = getListeningSituationCommand.Deserialize();

            return new FapiCommandExecutionResult<int>(getListeningSituationCommand.ErrorCode, programLabel);
        }

        #region volumeRange

        /// <summary>
        /// The method will call the GetVolumeRangeCommand
        /// </summary>
        /// <param name="device">The hearing instrument</param>
        /// <param name="fapiSession">The fapi session</param>
        /// <returns>The execution result defining if the command completed sucessfully together with the volume range.</returns>
        public async Task<FapiCommandExecutionResult<ControlRange>> GetVolumeRange(IDevice device, FapiSession fapiSession)
        {
            GetVolumeRangeCommand getVolumeRangeCommand = new GetVolumeRangeCommand();
            await _fapiRequestManager.SendFapiRequest(device, getVolumeRangeCommand, fapiSession);
            // The range is returned as the device reports it. The volume setter does not use it to
            // clamp values.
            ControlRange volumeRange = getVolumeRangeCommand.Deserialize();

            return new FapiCommandExecutionResult<ControlRange>(getVolumeRangeCommand.ErrorCode, volumeRange);
        }
        #endregion

        #region tinnitusVolumeRange

        /// <summary>
        /// The method will call the GetTinnitusVolumeRangeCommand
        /// </summary>
        /// <param name="device">The hearing instrument</param>
        /// <param name="fapiSession">The fapi session</param>
        /// <returns>The execution result defining if the command completed sucessfully together with the tinnitus volume range.</returns>
        public async Task<FapiCommandExecutionResult<ControlRange>> GetTinnitusVolumeRange(IDevice device, FapiSession fapiSession)
        {
            GetTinnitusVolumeRangeCommand getTinnitusVolumeRangeCommand = new GetTinnitusVolumeRangeCommand();
            await _fapiRequestManager.SendFapiRequest(device, getTinnitusVolumeRangeCommand, fapiSession);
            // This gives the tinnitus volume range. SetTinnitusVolume does not apply it.
            ControlRange tinnitusVolumeRange = getTinnitusVolumeRangeCommand.Deserialize();

            return new FapiCommandExecutionResult<ControlRange>(getTinnitusVolumeRangeCommand.ErrorCode, tinnitusVolumeRange);
        }
        #endregion

        #region soundControlRange

        /// <summary>
        /// The method will call the GetSoundControlRangeCommand
        /// </summary>
        /// <param name="device">The hearing instrument</param>
        /// <param name="fapiSession">The fapi session</param>
        /// <returns>The execution result defining if the command completed sucessfully together with the sound balance volume range.</returns>
        public async Task<FapiCommandExecutionResult<ControlRange>> GetSoundControlRange(IDevice device, FapiSession fapiSession)
        {
            GetSoundControlRangeCommand getSoundControlRangeCommand = new GetSoundControlRangeCommand();
            await _fapiRequestManager.SendFapiRequest(device, getSoundControlRangeCommand, fapiSession);
            // This is the range for sound balance values. SetSoundBalanceVolume does not consult
            // it.
            ControlRange soundControlRange = getSoundControlRangeCommand.Deserialize();

            return new FapiCommandExecutionResult<ControlRange>(getSoundControlRangeCommand.ErrorCode, soundControlRange);
        }
        #endregion
    }
}

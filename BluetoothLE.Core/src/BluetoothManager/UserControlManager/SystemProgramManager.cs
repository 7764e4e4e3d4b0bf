/*
 * Tracks and sets the active program on each hearing aid of a HearingSystem. Reads go through the
 * active program information characteristic. Writes go as a five-byte command to the advanced
 * control command characteristic, to one aid or to every aid in turn. StartUpdatesAsync must run
 * first: it records each side's current program as a baseline and subscribes, and from then on the
 * two handlers raise ProgramChanged only when a notification carries a different program.
 * StopUpdatesAsync drops all subscribers and unsubscribes both sides.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using BleWrapper.Core;
using BleWrapper.Core.Models;
using BleWrapper.Core.GattConfig;
using BleWrapper.Core.GattConfig.ActiveProgramInfo;
using static BleWrapper.Core.GattConfig.ActiveProgramInformation.UserControl;
using Foundation.Core.BusinessLayer.Logger;
using Foundation.Core.BusinessLayer.Utilities;

namespace BluetoothLE.Core.BusinessLayer.BluetoothManager.UserControlManager
{
    public partial class SystemProgramManager : ISystemProgramManager
    {
        #region Fields

        /// <summary>
        /// Last program seen on the left aid, used as the left handler's baseline; it holds the
        /// enum default until StartUpdatesAsync sets it.
        /// </summary>
        private ProgramInfo _leftProgram;
        private ProgramInfo _rightProgram;

        #endregion

        #region Private Properties

        private HearingSystem HearingSystem { get; }

        #endregion

        #region Events

        public event EventHandler<ProgramArgs> ProgramChanged;

        #endregion

        #region Constructor

        public SystemProgramManager(HearingSystem hearingSystem)
        {
            HearingSystem = hearingSystem;
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Matches the enum's byte value against each configured program's Id and returns the first
        /// match, or FirstOrDefault's default when none matches.
        /// </summary>
        public Program GetProgramDetails(HearingAid hearingAid, ProgramInfo programInfo)
        {
            return hearingAid.ConfigurationInformation.ProgramList.FirstOrDefault(program => (byte)programInfo == program.Id);
        }

        /// <summary>
        /// Reads the characteristic before every return, so the result comes from the device rather
        /// than from an earlier read.
        /// </summary>
        public async Task<ProgramInfo> ReadProgramAsync(HearingAid hearingAid)
        {
            await hearingAid.Read(Characteristics.HiServiceActiveProgramInfoGatt);

            return hearingAid.ActiveProgramInformation.UserControl.CurrentProgram;
        }

        /// <summary>
        /// Writes to the aids one after another; if one write throws, the remaining aids are not
        /// written.
        /// </summary>
        public async Task WriteProgramAsync(bool beepDeactivated, byte position)
        {
            foreach (var hearingAid in HearingSystem.HearingAids)
            {
                await WriteProgramAsync(hearingAid, beepDeactivated, position);
            }
        }

        public async Task WriteProgramAsync(HearingAid hearingAid, bool beepDeactivated, byte position)
        {
            // On firmware without implicit mute, a muted receiver is unmuted first. The local flag
            // is cleared only when that write returns true, but the program command below is sent
            // either way.
            if (!VolumeConverter.SupportsImplicitMute(hearingAid.DeviceInformation.FirmwareVersion))
            {
                if (hearingAid.ActiveProgramInformation.UserControl.ReceiverIsMute)
                {
                    if (await WriteRecieverMuteStateAsync(hearingAid, false))
                        hearingAid.ActiveProgramInformation.UserControl.ReceiverIsMute = false;
                }
            }

            // Only the top bit carries the beep flag: true gives 0x80 and false gives 0x00.
            var muteByte = (byte)(((beepDeactivated ? 1 : 0) << 7));
            // The last byte reverses the position into four bits: position 0 gives 15 (0x0F) and
            // position 3 gives 12. Because of the mask, position 16 gives -1 & 0x0F = 15, the same
            // as position 0.
            var command = new byte[] { 0x03, 0x03, muteByte, 00, (byte)((16 - position -1) & 0x0F) };

            await hearingAid.Write(Characteristics.HiServiceAdvancedControlCommandGatt, command);
        }

        public async Task StartUpdatesAsync()
        {
            if (HearingSystem.HasLeft())
            {
                // Reads only when nothing is cached yet, then seeds the baseline before
                // subscribing, so a first notification carrying the same program raises no event.
                if (HearingSystem.Left.ActiveProgramInformation == null)
                    await HearingSystem.Left.Read(Characteristics.HiServiceActiveProgramInfoGatt);
                _leftProgram = HearingSystem.Left.ActiveProgramInformation.UserControl.CurrentProgram;

                await HearingSystem.Left.Subscribe(Characteristics.HiServiceActiveProgramInfoGatt, OnLeftActiveProgramInfoChanged);
            }

            if (HearingSystem.HasRight())
            {
                if (HearingSystem.Right.ActiveProgramInformation == null)
                    await HearingSystem.Right.Read(Characteristics.HiServiceActiveProgramInfoGatt);
                _rightProgram = HearingSystem.Right.ActiveProgramInformation.UserControl.CurrentProgram;

                await HearingSystem.Right.Subscribe(Characteristics.HiServiceActiveProgramInfoGatt, OnRightActiveProgramInfoChanged);
            }
        }

        public async Task StopUpdatesAsync()
        {
            // Removes every subscriber before unsubscribing, so callers must attach to
            // ProgramChanged again after a later StartUpdatesAsync.
            ProgramChanged = null;

            if (HearingSystem.HasLeft())
            {
                await HearingSystem.Left.Unsubscribe(Characteristics.HiServiceActiveProgramInfoGatt, OnLeftActiveProgramInfoChanged);
            }

            if (HearingSystem.HasRight())
            {
                await HearingSystem.Right.Unsubscribe(Characteristics.HiServiceActiveProgramInfoGatt, OnRightActiveProgramInfoChanged);
            }
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Compares against the baseline, raises the event on a difference, then stores the new
        /// value. Exceptions are logged and not rethrown, including those from subscribers. A
        /// throwing subscriber also skips the baseline update, so the same change is raised again
        /// on the next notification.
        /// </summary>
        private void OnLeftActiveProgramInfoChanged(object sender, CharacteristicChangeEventArgs args)
        {
            try
            {
                var program = args.HearingAid.ActiveProgramInformation.UserControl.CurrentProgram;
                if (_leftProgram != program)
                {
                    Log.Message($"Program changed from {_leftProgram} to {program} changed for left Hearing Aid.");
                    ProgramChanged?.Invoke(this, new ProgramArgs(Side.Left, program));
                }
                _leftProgram = program;
            }
            catch (Exception ex)
            {
                Log.Exception(ex);
            }
        }

        /// <summary>
        /// Same steps as the left handler, using the right baseline and Side.Right.
        /// </summary>
        private void OnRightActiveProgramInfoChanged(object sender, CharacteristicChangeEventArgs args)
        {
            try
            {
                var program = args.HearingAid.ActiveProgramInformation.UserControl.CurrentProgram;
                if (_rightProgram != program)
                {
                    Log.Message($"Program changed from {_rightProgram} to {program} changed for right Hearing Aid.");
                    ProgramChanged?.Invoke(this, new ProgramArgs(Side.Right, program));
                }
                _rightProgram = program;
            }
            catch (Exception ex)
            {
                Log.Exception(ex);
            }
        }
        #endregion

        #region Helper classes

        /// <summary>
        /// Carries the side that changed and its new program; the setters are internal, so only
        /// this assembly can change them.
        /// </summary>
        public class ProgramArgs : EventArgs
        {
            public Side Side { get; internal set; }
            public ProgramInfo Program { get; internal set; }

            public ProgramArgs(Side side, ProgramInfo program)
            {
                Side = side;
                Program = program;
            }
        }

        #endregion
    }
}

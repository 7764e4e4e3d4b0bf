/*
 * Writes byte values read from a device into two stores: app-wide settings held by the
 * configuration manager, and per-program settings on the current program, which is looked up by
 * number through the program manager and then saved back. Every program-scoped save finds its
 * program through the stored current program number, so SaveProgramValue decides which program
 * later volume, tinnitus, sound-control and cross-control saves change. When no program matches
 * that number, those saves do nothing.
 */
namespace BluetoothLE.Core.BusinessLayer.DeviceAccess
{
    using System;
    using Foundation.Core.BusinessLayer.DataStructures;
    using Foundation.Core.BusinessLayer.DBManager;

    [Obsolete("Not used any more", false)]
    public class CommandPersistence : ICommandPersistence
    {
        /// <summary>
        /// Read on every save for the app mode and the current program number, and written directly
        /// for the program number, mute state and low-battery interval.
        /// </summary>
        private readonly IFoundationConfigurationManager _foundationConfigurationManager;
        /// <summary>
        /// Used to count the programs for the range check and to load and save single programs by
        /// number.
        /// </summary>
        private readonly IProgramManager _programManager;

        /// <summary>
        /// Stores remote-control values read from the device in the local configuration and in the
        /// current program.
        /// </summary>
        public CommandPersistence(
            IFoundationConfigurationManager foundationConfigurationManager, 
            IProgramManager programManager)
        {
            // No null checks are made here, so a null dependency shows up only as a
            // NullReferenceException on the first save that uses it.
            _foundationConfigurationManager = foundationConfigurationManager;
            _programManager = programManager;
        }

        /// <summary>
        /// Sets the program number that every program-scoped save below uses to find the Program it
        /// changes.
        /// </summary>
        public void SaveProgramValue(byte value)
        {
            // In Custom1 app mode nothing is stored; every save below except the low-battery
            // interval returns early in that mode.
            if (Foundation.Core.BusinessLayer.Configuration.EnumAppMode.Custom1 == _foundationConfigurationManager.AppMode)
            {
                return;
            }

            _foundationConfigurationManager.CurrentProgram = value;

            // A program number above the program count is reset to 0; a number equal to the count
            // is kept.
            if (_foundationConfigurationManager.CurrentProgram > _programManager.GetPrograms().Count)
            {
                // For example, with three programs a value of 5 becomes 0, while 3 is kept.
                _foundationConfigurationManager.CurrentProgram = 0;
            }
        }

        /// <summary>
        /// Changes only the configuration, not any program.
        /// </summary>
        public void SaveReceiverMuteValue(byte value)
        {
            if (Foundation.Core.BusinessLayer.Configuration.EnumAppMode.Custom1 == _foundationConfigurationManager.AppMode)
            {
                return;
            }

            // Only 1 means muted; any other byte unmutes.
            _foundationConfigurationManager.IsReceiverMuted = value == 1;
        }

        /// <summary>
        /// Looks up the current program by its stored number, writes the volume to it and saves it
        /// through the program manager.
        /// </summary>
        public void SaveVolumeValue(byte value)
        {
            if (Foundation.Core.BusinessLayer.Configuration.EnumAppMode.Custom1 == _foundationConfigurationManager.AppMode)
            {
                return;
            }

            // Volume belongs to the current program; if no program matches the stored number, the
            // value is dropped without error.
            Program currentProgram = _programManager.GetProgram(_foundationConfigurationManager.CurrentProgram);
            if (currentProgram != null)
            {
                // Without an ear side, both ears get the same volume.
                currentProgram.VcValueRight = currentProgram.VcValueLeft = value;
                // Called once, after both ears are set, so a single save holds both values.
                _programManager.SaveProgram(currentProgram);
            }
        }

        /// <summary>
        /// Per-ear form of the volume save: it uses the same program lookup, but writes only the
        /// field for the given side.
        /// </summary>
        public void SaveVolumeValue(byte value, Foundation.Core.BusinessLayer.Configuration.EnumEarSide hiSide)
        {
            if (Foundation.Core.BusinessLayer.Configuration.EnumAppMode.Custom1 == _foundationConfigurationManager.AppMode)
            {
                return;
            }

            Program currentProgram = _programManager.GetProgram(_foundationConfigurationManager.CurrentProgram);
            if (currentProgram != null)
            {
                // A side other than Left or Right changes neither ear, but the program is still
                // saved.
                if (Foundation.Core.BusinessLayer.Configuration.EnumEarSide.Left == hiSide)
                {
                    currentProgram.VcValueLeft = value;
                }
                else if (Foundation.Core.BusinessLayer.Configuration.EnumEarSide.Right == hiSide)
                {
                    currentProgram.VcValueRight = value;
                }

                _programManager.SaveProgram(currentProgram);
            }
        }

        /// <summary>
        /// Tinnitus form of the single-value volume save: it uses the same lookup, null skip and
        /// save, but writes the tinnitus fields.
        /// </summary>
        public void SaveTinnitusVolumeValue(byte value)
        {
            if (Foundation.Core.BusinessLayer.Configuration.EnumAppMode.Custom1 == _foundationConfigurationManager.AppMode)
            {
                return;
            }

            Program currentProgram = _programManager.GetProgram(_foundationConfigurationManager.CurrentProgram);
            if (currentProgram != null)
            {
                // Without an ear side, both ears get the same tinnitus value.
                currentProgram.TinnitusValueRight = currentProgram.TinnitusValueLeft = value;
                _programManager.SaveProgram(currentProgram);
            }
        }

        /// <summary>
        /// Per-ear tinnitus save: a side other than Left or Right saves the program without
        /// changing either tinnitus value.
        /// </summary>
        public void SaveTinnitusVolumeValue(byte value, Foundation.Core.BusinessLayer.Configuration.EnumEarSide hiSide)
        {
            if (Foundation.Core.BusinessLayer.Configuration.EnumAppMode.Custom1 == _foundationConfigurationManager.AppMode)
            {
                return;
            }

            Program currentProgram = _programManager.GetProgram(_foundationConfigurationManager.CurrentProgram);
            if (currentProgram != null)
            {
                if (Foundation.Core.BusinessLayer.Configuration.EnumEarSide.Left == hiSide)
                {
                    currentProgram.TinnitusValueLeft = value;
                }
                else if (Foundation.Core.BusinessLayer.Configuration.EnumEarSide.Right == hiSide)
                {
                    currentProgram.TinnitusValueRight = value;
                }

                _programManager.SaveProgram(currentProgram);
            }
        }

        /// <summary>
        /// Sound control is a single value for each program, with no left or right field, so there
        /// is no per-ear overload.
        /// </summary>
        public void SaveSoundControlValue(byte value)
        {
            if (Foundation.Core.BusinessLayer.Configuration.EnumAppMode.Custom1 == _foundationConfigurationManager.AppMode)
            {
                return;
            }

            Program currentProgram = _programManager.GetProgram(_foundationConfigurationManager.CurrentProgram);
            if (currentProgram != null)
            {
                currentProgram.ScValue = value;
                _programManager.SaveProgram(currentProgram);
            }
        }

        /// <summary>
        /// Like sound control, cross control is one value for each program, stored on the current
        /// program and saved.
        /// </summary>
        public void SaveCrossControlValue(byte value)
        {
            if (Foundation.Core.BusinessLayer.Configuration.EnumAppMode.Custom1 == _foundationConfigurationManager.AppMode)
            {
                return;
            }

            Program currentProgram = _programManager.GetProgram(_foundationConfigurationManager.CurrentProgram);
            if (currentProgram != null)
            {
                currentProgram.CrossVcValue = value;
                _programManager.SaveProgram(currentProgram);
            }
        }

        /// <summary>
        /// This is the only save with no app-mode check, so it also writes in Custom1 mode, and it
        /// stores the byte as given with no range check.
        /// </summary>
        public void SaveLowBatteryIntervalValue(byte value)
        {
            _foundationConfigurationManager.LowBatteryInterval = value;
        }
    }
}

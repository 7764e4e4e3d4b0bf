/*
 * Answers questions about the paired device's current state: active program, zoom, sound balance,
 * mic and receiver mute, streaming source and cross level. In HiClassic app mode each getter
 * fetches the latest active-program info and reads the entry for the paired ear side. In other
 * modes it falls back to configuration-manager values or to the current program from the program
 * manager. Nothing is cached: every property read makes its own fetch, so two properties read in a
 * row may reflect different snapshots. Marked obsolete.
 */
using System;
using BluetoothLE.Core.BusinessLayer.Communication;
using BluetoothLE.Core.BusinessLayer.DataStructures.ActiveProgramInfo;
using Foundation.Core.BusinessLayer.Commands;
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.DataStructures;
using Foundation.Core.BusinessLayer.DBManager;

namespace BluetoothLE.Core.BusinessLayer.Manager
{
    /// <summary>
    /// Implements IHiStatus with read-only properties that all follow the same pattern: app-mode
    /// check, ear-side selection, then fallback. A change to side selection has to be repeated in
    /// each getter to stay consistent.
    /// </summary>
    [Obsolete("Do not use anymore")]
    public class HiStatus : IHiStatus
    {
        #region Declaration
        /// <summary>
        /// Supplies AppMode, PairedHiSide and the non-HiClassic fallbacks CurrentProgram and
        /// IsReceiverMuted; it is read on every property access.
        /// </summary>
        private readonly IFoundationConfigurationManager _foundationConfigurationManager;
        /// <summary>
        /// Every getter checks this manager's result for null before calling TryGetValue on it, and
        /// treats it as a lookup keyed by EnumEarSide.
        /// </summary>
        private readonly IActiveProgramInfoManager _activeProgramInfoManager;
        /// <summary>
        /// Turns a program number into a Program object in CurrentProgram; CurrentSoundBalanceValue
        /// and CrosVcValue reach it through CurrentProgram.
        /// </summary>
        private readonly IProgramManager _programManager;
        #endregion

        #region Constructor
        /// <summary>
        /// All three dependencies are stored as given with no null checks, so a null argument only
        /// fails later, when a property that uses it is read.
        /// </summary>
        public HiStatus(IFoundationConfigurationManager foundationConfigurationManager,
            IActiveProgramInfoManager activeProgramInfoManager,
            IProgramManager programManager)
        {
            _foundationConfigurationManager = foundationConfigurationManager;
            _activeProgramInfoManager = activeProgramInfoManager;
            _programManager = programManager;
        }
        #endregion

        /// <summary>
        /// Resolves a program number, then always asks the program manager for it. In HiClassic
        /// mode the number is UserControl.CurrentProgram of the chosen side's entry; otherwise it
        /// is the configuration manager's CurrentProgram. When no status is found, the result is
        /// whatever GetProgram(0) gives.
        /// </summary>
        public Foundation.Core.BusinessLayer.DataStructures.Program CurrentProgram
        {
            get
            {
                // Stays 0 when the mode is HiClassic but the status is null, the chosen side has
                // no entry, or PairedHiSide matches none of the three branches.
                var programAlgoNo = 0;

                if (EnumAppMode.HiClassic == _foundationConfigurationManager.AppMode)
                {
                    var status = _activeProgramInfoManager.GetLatestActiveProgramInfo();
                    if (null != status)
                    {
                        // Right pairing reads the Right entry and Left pairing the Left entry; a
                        // failed lookup is caught by the null check that follows TryGetValue.
                        if (_foundationConfigurationManager.PairedHiSide == EnumEarSide.Right)
                        {
                            ActiveProgramInfo rSideStatus = null;
                            status.TryGetValue(EnumEarSide.Right, out rSideStatus);
                            if (null != rSideStatus)
                            {
                                programAlgoNo = rSideStatus.UserControl.CurrentProgram;
                            }
                        }
                        else if (EnumEarSide.Left == _foundationConfigurationManager.PairedHiSide)
                        {
                            ActiveProgramInfo lSideStatus = null;
                            status.TryGetValue(EnumEarSide.Left, out lSideStatus);
                            if (null != lSideStatus)
                            {
                                programAlgoNo = lSideStatus.UserControl.CurrentProgram;
                            }
                        }
                        else if (EnumEarSide.Binaural == _foundationConfigurationManager.PairedHiSide)
                        {
                            // Binaural pairing reads only the Left entry, so the result follows
                            // the left side even if the right differs. The same left-only rule
                            // holds in CurrentIzoomValue, CurrentSoundBalanceValue,
                            // AudioStreamingSource and CrosVcValue.
                            ActiveProgramInfo bSideStatus = null;
                            status.TryGetValue(EnumEarSide.Left, out bSideStatus);
                            if (null != bSideStatus)
                            {
                                programAlgoNo = bSideStatus.UserControl.CurrentProgram;
                            }
                        }
                    }
                }
                else
                {
                    // Outside HiClassic mode the active-program info is not consulted at all.
                    programAlgoNo = _foundationConfigurationManager.CurrentProgram;
                }

                // Example: HiClassic, Right pairing, right entry reporting program 2 gives
                // GetProgram(2); the same setup with a null status gives GetProgram(0).
                return _programManager.GetProgram(programAlgoNo);
            }
        }

        /// <summary>
        /// Reads IntelliZoom the same way CurrentProgram reads the program number, but has no
        /// non-HiClassic branch. Outside HiClassic mode, and whenever the status or side entry is
        /// missing, it returns 0.
        /// </summary>
        public int CurrentIzoomValue
        {
            get
            {
                int izoomValue = 0;
                if (EnumAppMode.HiClassic == _foundationConfigurationManager.AppMode)
                {
                    var status = _activeProgramInfoManager.GetLatestActiveProgramInfo();
                    if (null != status)
                    {
                        if (_foundationConfigurationManager.PairedHiSide == EnumEarSide.Right)
                        {
                            ActiveProgramInfo rSideStatus = null;
                            status.TryGetValue(EnumEarSide.Right, out rSideStatus);
                            if (null != rSideStatus)
                            {
                                izoomValue = rSideStatus.UserControl.IntelliZoom;
                            }
                        }
                        else if (EnumEarSide.Left == _foundationConfigurationManager.PairedHiSide)
                        {
                            ActiveProgramInfo lSideStatus = null;
                            status.TryGetValue(EnumEarSide.Left, out lSideStatus);
                            if (null != lSideStatus)
                            {
                                izoomValue = lSideStatus.UserControl.IntelliZoom;
                            }
                        }
                        else if (EnumEarSide.Binaural == _foundationConfigurationManager.PairedHiSide)
                        {
                            ActiveProgramInfo bSideStatus = null;
                            status.TryGetValue(EnumEarSide.Left, out bSideStatus);
                            if (null != bSideStatus)
                            {
                                izoomValue = bSideStatus.UserControl.IntelliZoom;
                            }
                        }
                    }
                }
                return izoomValue;
            }
        }

        /// <summary>
        /// Reads SoundBalance from the chosen side in HiClassic mode; in any other mode it takes
        /// ScValue from CurrentProgram. A HiClassic read with no status returns 0, not the
        /// program's ScValue, because that fallback sits only in the else branch.
        /// </summary>
        public int CurrentSoundBalanceValue
        {
            get
            {
                int scValue = 0;

                if (EnumAppMode.HiClassic == _foundationConfigurationManager.AppMode)
                {
                    var status = _activeProgramInfoManager.GetLatestActiveProgramInfo();
                    if (null != status)
                    {
                        if (_foundationConfigurationManager.PairedHiSide == EnumEarSide.Right)
                        {
                            ActiveProgramInfo rSideStatus = null;
                            status.TryGetValue(EnumEarSide.Right, out rSideStatus);
                            if (null != rSideStatus)
                            {
                                scValue = rSideStatus.UserControl.SoundBalance;
                            }
                        }
                        else if (EnumEarSide.Left == _foundationConfigurationManager.PairedHiSide)
                        {
                            ActiveProgramInfo lSideStatus = null;
                            status.TryGetValue(EnumEarSide.Left, out lSideStatus);
                            if (null != lSideStatus)
                            {
                                scValue = lSideStatus.UserControl.SoundBalance;
                            }
                        }
                        else if (EnumEarSide.Binaural == _foundationConfigurationManager.PairedHiSide)
                        {
                            ActiveProgramInfo bSideStatus = null;
                            status.TryGetValue(EnumEarSide.Left, out bSideStatus);
                            if (null != bSideStatus)
                            {
                                scValue = bSideStatus.UserControl.SoundBalance;
                            }
                        }
                    }
                }
                else
                {
                    // CurrentProgram re-evaluates AppMode, which here is not HiClassic, so it
                    // resolves the configuration manager's program number.
                    scValue = this.CurrentProgram.ScValue;
                }
                return scValue;
            }
        }

        /// <summary>
        /// In HiClassic mode a single pairing uses that side's MicMuted, while binaural pairing
        /// reads both sides and reports muted if either is. Outside HiClassic mode it returns
        /// false, with no configuration fallback, unlike IsReceiverMuted.
        /// </summary>
        public bool IsMicMuted
        {
            get
            {
                bool isMicMuted = false;

                if (EnumAppMode.HiClassic == _foundationConfigurationManager.AppMode)
                {
                    var status = _activeProgramInfoManager.GetLatestActiveProgramInfo();
                    if (null != status)
                    {
                        if (_foundationConfigurationManager.PairedHiSide == EnumEarSide.Right)
                        {
                            ActiveProgramInfo rSideStatus = null;
                            status.TryGetValue(EnumEarSide.Right, out rSideStatus);
                            if (null != rSideStatus)
                            {
                                isMicMuted = rSideStatus.UserControl.MicMuted;
                            }
                        }
                        else if (EnumEarSide.Left == _foundationConfigurationManager.PairedHiSide)
                        {
                            ActiveProgramInfo lSideStatus = null;
                            status.TryGetValue(EnumEarSide.Left, out lSideStatus);
                            if (null != lSideStatus)
                            {
                                isMicMuted = lSideStatus.UserControl.MicMuted;
                            }
                        }
                        else if (EnumEarSide.Binaural == _foundationConfigurationManager.PairedHiSide)
                        {
                            // lSide and bSide hold the two sides' flags. Here lSideStatus is
                            // filled from the Right entry and rSideStatus from the Left; the
                            // result is unaffected because the two flags are combined with OR.
                            bool lSide = false;
                            bool bSide = false;
                            ActiveProgramInfo lSideStatus = null;
                            status.TryGetValue(EnumEarSide.Right, out lSideStatus);
                            if (null != lSideStatus)
                            {
                                bSide = lSideStatus.UserControl.MicMuted;
                            }
                            ActiveProgramInfo rSideStatus = null;
                            status.TryGetValue(EnumEarSide.Left, out rSideStatus);
                            if (null != rSideStatus)
                            {
                                lSide = rSideStatus.UserControl.MicMuted;
                            }
                            // Example: right muted, left not gives false || true = true; a side
                            // with no entry counts as not muted.
                            isMicMuted=lSide||bSide;
                        }
                    }
                }

                return isMicMuted;
            }
        }

        /// <summary>
        /// Mirrors IsMicMuted, ORing both sides' ReceiverMuted under binaural pairing. Outside
        /// HiClassic mode it returns the configuration manager's IsReceiverMuted instead of false.
        /// </summary>
        public bool IsReceiverMuted
        {
            get
            {
                bool isReceiverMuted = false;
                if (EnumAppMode.HiClassic == _foundationConfigurationManager.AppMode)
                {
                    var status = _activeProgramInfoManager.GetLatestActiveProgramInfo();
                    if (null != status)
                    {
                        if (_foundationConfigurationManager.PairedHiSide == EnumEarSide.Right)
                        {
                            ActiveProgramInfo rSideStatus = null;
                            status.TryGetValue(EnumEarSide.Right, out rSideStatus);
                            if (null != rSideStatus)
                            {
                                isReceiverMuted = rSideStatus.UserControl.ReceiverMuted;
                            }
                        }
                        else if (EnumEarSide.Left == _foundationConfigurationManager.PairedHiSide)
                        {
                            ActiveProgramInfo lSideStatus = null;
                            status.TryGetValue(EnumEarSide.Left, out lSideStatus);
                            if (null != lSideStatus)
                            {
                                isReceiverMuted = lSideStatus.UserControl.ReceiverMuted;
                            }
                        }
                        else if (EnumEarSide.Binaural == _foundationConfigurationManager.PairedHiSide)
                        {
                            bool lSide = false;
                            bool bSide = false;
                            ActiveProgramInfo lSideStatus = null;
                            status.TryGetValue(EnumEarSide.Left, out lSideStatus);
                            if (null != lSideStatus)
                            {
                                lSide = lSideStatus.UserControl.ReceiverMuted;
                            }
                            ActiveProgramInfo rSideStatus = null;
                            status.TryGetValue(EnumEarSide.Right, out rSideStatus);
                            if (null != rSideStatus)
                            {
                               bSide = rSideStatus.UserControl.ReceiverMuted;
                            }
                            // If only one side has an entry, that side alone decides; if neither
                            // has, the result is false.
                            isReceiverMuted = lSide || bSide;
                        }
                    }
                }
                else
                {
                    // A null status in HiClassic mode does not reach this branch, so it yields
                    // false rather than the configured value.
                    isReceiverMuted = _foundationConfigurationManager.IsReceiverMuted;
                }
                return isReceiverMuted;
            }
        }

        /// <summary>
        /// Returns the chosen side's AudioStreamingSourceValue from inside its branch. Every other
        /// path falls through to None: non-HiClassic mode, null status, missing entry or unmatched
        /// side.
        /// </summary>
        public EnumAudioStreamingSource AudioStreamingSource
        {
            get
            {
                if (EnumAppMode.HiClassic == _foundationConfigurationManager.AppMode)
                {
                    var status = _activeProgramInfoManager.GetLatestActiveProgramInfo();
                    if (null != status)
                    {
                        if (_foundationConfigurationManager.PairedHiSide == EnumEarSide.Right)
                        {
                            ActiveProgramInfo rSideStatus = null;
                            status.TryGetValue(EnumEarSide.Right, out rSideStatus);
                            if (null != rSideStatus)
                            {
                                return rSideStatus.AudioStreamingSource.AudioStreamingSourceValue;
                            }
                        }
                        else if (EnumEarSide.Left == _foundationConfigurationManager.PairedHiSide)
                        {
                            ActiveProgramInfo lSideStatus = null;
                            status.TryGetValue(EnumEarSide.Left, out lSideStatus);
                            if (null != lSideStatus)
                            {
                                return lSideStatus.AudioStreamingSource.AudioStreamingSourceValue;
                            }
                        }
                        else if (EnumEarSide.Binaural == _foundationConfigurationManager.PairedHiSide)
                        {
                            // As elsewhere, binaural pairing takes only the Left entry; a missing
                            // left entry gives None even if the right side is streaming.
                            ActiveProgramInfo lSideStatus = null;
                            status.TryGetValue(EnumEarSide.Left, out lSideStatus);
                            if (null != lSideStatus)
                            {
                                return lSideStatus.AudioStreamingSource.AudioStreamingSourceValue;
                            }
                        }
                    }
                }

                return EnumAudioStreamingSource.None;
            }
        }

        /// <summary>
        /// Returns the chosen side's AudioLevel.CrossLevel in HiClassic mode and
        /// CurrentProgram.CrossVcValue otherwise. The final return after the HiClassic block also
        /// uses CurrentProgram, so a missing status or side entry gives the program value instead
        /// of 0, unlike CurrentIzoomValue.
        /// </summary>
        public int CrosVcValue
        {
            get
            {
                if (EnumAppMode.HiClassic == _foundationConfigurationManager.AppMode)
                {
                    var status = _activeProgramInfoManager.GetLatestActiveProgramInfo();
                    if (null != status)
                    {
                        if (_foundationConfigurationManager.PairedHiSide == EnumEarSide.Right)
                        {
                            ActiveProgramInfo rSideStatus = null;
                            status.TryGetValue(EnumEarSide.Right, out rSideStatus);
                            if (null != rSideStatus)
                            {
                                return rSideStatus.AudioLevel.CrossLevel;
                            }
                        }
                        else if (EnumEarSide.Left == _foundationConfigurationManager.PairedHiSide)
                        {
                            ActiveProgramInfo lSideStatus = null;
                            status.TryGetValue(EnumEarSide.Left, out lSideStatus);
                            if (null != lSideStatus)
                            {
                                return lSideStatus.AudioLevel.CrossLevel;
                            }
                        }
                        else if (EnumEarSide.Binaural == _foundationConfigurationManager.PairedHiSide)
                        {
                            ActiveProgramInfo lSideStatus = null;
                            status.TryGetValue(EnumEarSide.Left, out lSideStatus);
                            if (null != lSideStatus)
                            {
                                return lSideStatus.AudioLevel.CrossLevel;
                            }
                        }
                    }
                }
                else
                {
                    return CurrentProgram.CrossVcValue;
                }
                // Reached only in HiClassic mode when no side value was returned. CurrentProgram
                // then fetches the status again; if that fetch also finds nothing, it resolves to
                // GetProgram(0), so the value is program 0's CrossVcValue.
                return CurrentProgram.CrossVcValue;
            }
        }
    }
}

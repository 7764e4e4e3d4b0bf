/*
 * Plain settable data describing a hearing aid's current user-facing state (volume, program,
 * IntelliZoom position, mute flags, detected inputs and similar). It contains no logic, and
 * callers read and write each property directly. Most properties are virtual so a subclass can
 * override them, while Slnf and NeleEnabled are not.
 */
namespace BleWrapper.Core.GattConfig.ActiveProgramInformation
{
    using System;

    [Obsolete("We abstracted Active Program Info into dedicated manager (Arc, AudioLevels, FitBitData, Nele, OperationTime, PowerManagement, Sounds, Streaming Source, TeleAudiology, UserControl). " +
              "So each of them is holding this information. You can find all of them in IBleHearingSystem.")]
    public class UserControl
    {
        /// <summary>
        /// Member values run from 0 to 10 in declaration order, so casting a raw value of 5 gives
        /// DirMicStaticAdaptive.
        /// </summary>
        public enum IntelliZoomPosition
        {
            OmniDirectional1 = 0,
            OmniDirectional2 = 1,
            DirMicStatic1 = 2,
            DirMicStatic2 = 3,
            DirMicStatic3 = 4,
            DirMicStaticAdaptive = 5,
            DirMicAdaptive1 = 6,
            DirMicAdaptive2 = 7,
            DirMicAdaptive3 = 8,
            NarrowFocus1 = 9,
            NarrowFocus2 = 10
        }

        /// <summary>
        /// Values are zero-based: Program1 is 0, so casting a raw value of 2 gives Program3.
        /// </summary>
        public enum ProgramInfo
        {
            Program1 = 0,
            Program2 = 1,
            Program3 = 2,
            Program4 = 3,
            Program5 = 4,
            Program6 = 5
        }

        /// <summary>
        /// NotAvailable is declared first but has the value 255, and Off_Auto is the 0 value. A
        /// default-initialised SlnfInfo field is therefore Off_Auto, not NotAvailable.
        /// </summary>
        public enum SlnfInfo
        {
            NotAvailable = 255,
            Off_Auto = 0,
            Front = 1,
            Left = 2,
            Back = 3,
            Right = 4
        }

        public virtual int CurrentVcPosition { get; set; }

        public virtual int VolumeInPercent { get; set; }

        public virtual int VolumePosition { get; set; }

        // Current Program
        public virtual ProgramInfo CurrentProgram { get; set; }

        public virtual bool IsInStandBy { get; set; }

        public virtual int SoundBalance { get; set; }

        public virtual bool AudioShoeIsDetected { get; set; }

        public virtual bool TCoilIsDetected { get; set; }

        public virtual int MixMode { get; set; }

        public virtual int TinnitusVc { get; set; }

        //IntelliZoom
        public virtual IntelliZoomPosition IntelliZoom { get; set; }

        //receiver mute
        public virtual bool ReceiverIsMute { get; set; }

        //microphone mute
        public virtual bool MicrophoneIsMute { get; set; }

        //direct audio input (of slnf)
        public SlnfInfo Slnf { get; set; }

        //nele info
        public bool NeleEnabled { get; set; }
    }
}

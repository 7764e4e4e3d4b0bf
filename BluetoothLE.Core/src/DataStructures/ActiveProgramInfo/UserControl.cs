/*
 * Holds one snapshot of a device's control settings as plain settable values, and DeepCopy builds
 * a separate instance so a caller can keep or change a copy without touching the source.
 */
using System;
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.Logger;
using SQLite;

namespace BluetoothLE.Core.BusinessLayer.DataStructures.ActiveProgramInfo
{
    /// <summary>
    /// Marked obsolete, so any code that still uses this type gets a compiler warning.
    /// </summary>
    [Obsolete(@"Not used any more")]
    public class UserControl
    {
        /// <summary>
        /// Holds raw device values; no range or mapping is applied in this class.
        /// </summary>
        public virtual int CurrentVcPosition { get; set; }
        /// <summary>
        /// These auto-properties do no validation, and the virtual ones let a derived type change
        /// how a value is read or stored.
        /// </summary>
        public virtual int CurrentProgram { get; set; }
        public virtual bool StandBy { get; set; }
        public virtual int SoundBalance { get; set; }
        public virtual bool AudioShoeDetected { get; set; }
        public virtual bool TCoilDetected { get; set; }
        public virtual int MixMode { get; set; }
        public virtual int TinnitusVc { get; set; }
        public virtual int IntelliZoom { get; set; }
        public virtual bool ReceiverMuted { get; set; }
        public virtual bool MicMuted { get; set; }
        public int Slnf { get; set; }
        public bool Nele { get; set; }

        /// <summary>
        /// Copies all thirteen properties, including the non-virtual Slnf and Nele, which a derived
        /// class cannot override.
        /// </summary>
        internal UserControl DeepCopy()
        {
            // Always creates the base type, so copying a derived instance gives a plain
            // UserControl. Every value is an int or bool, so the copy shares no state with the
            // original.
            return new UserControl
                {
                    CurrentVcPosition = CurrentVcPosition, 
                    CurrentProgram = CurrentProgram, 
                    StandBy = StandBy, 
                    SoundBalance = SoundBalance, 
                    AudioShoeDetected = AudioShoeDetected, 
                    TCoilDetected = TCoilDetected, 
                    MixMode = MixMode, 
                    TinnitusVc = TinnitusVc, 
                    IntelliZoom = IntelliZoom, 
                    ReceiverMuted = ReceiverMuted, 
                    MicMuted = MicMuted, 
                    Slnf = Slnf, 
                    Nele = Nele,
                };
        }
    }
}

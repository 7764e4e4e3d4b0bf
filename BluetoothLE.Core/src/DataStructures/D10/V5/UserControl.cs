/*
 * Holds user-facing state that mixes integer settings, such as CurrentProgram and
 * CurrentVcPosition, with on/off flags, such as StandBy and MicMuted. V6 overrides four of these
 * and adds two more.
 */
namespace BluetoothLE.Core.BusinessLayer.DataStructures.D10.V5
{
    using System;

    [Obsolete("Not used any more")]
    public class UserControl
    {
        public virtual int CurrentVcPosition { get; set; }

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
    }
}

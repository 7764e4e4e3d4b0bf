/*
 * Groups the status parts of an active program (user control, power management, classifier,
 * streaming source, system sounds, fine tuning, audio levels, operation time, tele-audiology) as
 * plain settable properties with no logic; marked obsolete.
 */
using System;

namespace BluetoothLE.Core.BusinessLayer.DataStructures.D10.V5
{
    [Obsolete("Not used any more")]
    public class ActiveProgramInfo
    {
        public UserControl UserControl { get; set; }
        public PowerManagement PowerManagement { get; set; }
        public Classifier Classifier { get; set; }
        public AudioStreamingSource AudioStreamingSource { get; set; }
        public SystemSounds SystemSounds { get; set; }
        public FineTuning FineTuning { get; set; }
        public AudioLevels AudioLevel { get; set; }
        public OperationTime OperationTime { get; set; }
        public TeleAudiology TeleAudiology { get; set; }
    }
}

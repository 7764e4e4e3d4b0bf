using System;

namespace BleWrapper.Core.GattConfig.ActiveProgramInformation
{
    /// <summary>
    /// Class providing access to the audio levels (CROS, CROS VC, MIC ATT) of the hearing aids
    /// </summary>
    [Obsolete("Use IBleHearingSystem.CrosVolumeManager / IBleHearingSystem.MicrophoneVolumeManager instead")]
    public class AudioLevels
    {
        /// <summary>
        /// CROS volume - ranges from 0 to 15
        /// </summary>
        public virtual int CrossLevel { get; set; }
        
        /// <summary>
        /// MIC Attenuation - ranges from 0 to 15
        /// </summary>
        public virtual int MicrophoneAttenuation { get; set; }

    }
}

using System;
using Foundation.Core.BusinessLayer.DataStructures.Configuration;

namespace BleWrapper.Core.GattConfig.ActiveProgramInformation
{
    [Obsolete("Use IBleHearingSystem.SystemSoundsManager instead")]
    public class SystemSounds
    {
        public SystemSounds()
        {
        }
        
        /// <summary>
        /// true -> HP VC Change / false -> HP VC Change not activated
        /// </summary>
        public virtual bool HpChange { get; set; }

        /// <summary>
        /// true -> Host power On/Off / false -> Host power On/Off not activated
        /// </summary>
        public virtual bool PowerOnOff { get; set; }

        /// <summary>
        /// true -> VC/IntelliZoom or SC Change / false -> VC/IntelliZoom or SC Change not activated
        /// </summary>
        public virtual bool VcScChange { get; set; }

        /// <summary>
        /// true -> VC/SC Up/Down Limit / false -> VC/SC Up/Down Limit not activated
        /// </summary>
        public virtual bool VcScUpDownLimit { get; set; }

        /// <summary>
        /// true -> VC/SC Default / false -> VC/SC Default not Available
        /// </summary>
        public virtual bool VcScDefault { get; set; }
        
        /// <summary>
        /// true -> IntelliZoom Up/Down Limit / false -> IntelliZoom Up/Down not activated
        /// </summary>
        public virtual bool IntelliZoomUpDownLimit { get; set; }

        /// <summary>
        /// true -> Low Battery / false -> Low Battery not available
        /// </summary>
        public virtual bool LowBattery { get; set; }

        /// <summary>
        /// value not valid (FW &lt; 2.2.14.0) or not available (FW 8 and higher)
        /// </summary>
        public virtual int Loudness { get; set; }
       
    }
}

namespace BleWrapper.Core.Models
{
    /// <summary>
    /// Available system sounds data container type
    /// </summary>
    public class SystemSounds
    {
        /// <summary>
        /// Gets or sets SoundIndicator for the HpChange system setting, is null if not available for the hearing aid
        /// </summary>
        public virtual IndicatorEnabled HpChange { get; set; }

        /// <summary>
        /// Gets or sets a value for the sound loudness, is null if there is no loudness sound element available on the hearing aid
        /// </summary>
        public virtual SystemSoundLoudness Loudness { get; set; } = SystemSoundLoudness.Unknown;

        /// <summary>
        /// Gets or sets SoundIndicator for the Power On/Off setting
        /// </summary>
        public virtual IndicatorEnabled PowerOnOff { get; set; }

        /// <summary>
        /// Gets or sets SoundIndicator for the VC/SC Change setting
        /// </summary>
        public virtual IndicatorEnabled VcScChange { get; set; }

        /// <summary>
        /// Gets or sets SoundIndicator for the VC/SC Up/Down Limit setting
        /// </summary>
        public virtual IndicatorEnabled VcScUpDownLimit { get; set; }

        /// <summary>
        /// Gets or sets SoundIndicator for the VC/SC  Default setting
        /// </summary>
        public virtual IndicatorEnabled VcScDefault { get; set; }

        /// <summary>
        /// Gets or sets SoundIndicator for the IntelliZoom Up/Down Limit setting
        /// </summary>
        public virtual IndicatorEnabled IntelliZoomUpDownLimit { get; set; }

        /// <summary>
        /// Gets or sets SoundIndicator for the Low Battery setting
        /// </summary>
        public virtual IndicatorEnabled LowBattery { get; set; }
    }
}

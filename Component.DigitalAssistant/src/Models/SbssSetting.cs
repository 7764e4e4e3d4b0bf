namespace Component.DigitalAssistant.Models
{
    /// <summary>
    /// The settings for one kind of stream.
    /// </summary>
    public class SbssSetting
    {
        public bool MicAttenuationEnable { get; set; }

        public int MicAttenuation { get; set; }

        public int GainOffsets { get; set; }
    }
}

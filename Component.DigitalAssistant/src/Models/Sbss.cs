namespace Component.DigitalAssistant.Models
{
    /// <summary>
    /// Streaming settings of the aids: how much the microphones are lowered and the gain offset
    /// while audio, telephone or TV is streamed.
    /// </summary>
    public class Sbss
    {
        public bool NearEndListeningEnhancementUserDisable { get; set; }

        public SbssSetting Audio { get; set; }

        public SbssSetting Telephone { get; set; }

        public SbssSetting TV { get; set; }
    }
}

// ReSharper disable once CheckNamespace
namespace DRALADEX.DigitalAssistant.Wrapper.Model
{
    /// <summary>
    /// User data: hearing loss per side and an experience level string.
    /// </summary>
    public class PersonalContext
    {
        public HearingLoss HearingLoss { get; set; }

        public string ExperienceLevel { get; set; }
    }
}

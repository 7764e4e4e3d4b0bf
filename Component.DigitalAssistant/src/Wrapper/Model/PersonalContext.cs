/*
 * Holds the user's hearing loss and an experience level string.
 */
namespace Component.DigitalAssistant.Wrapper.Model
{
	public class PersonalContext
	{
		public HearingLoss HearingLoss { get; set; }

		public string ExperienceLevel { get; set; }
	}
}

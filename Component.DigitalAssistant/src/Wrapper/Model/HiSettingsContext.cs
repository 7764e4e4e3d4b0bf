/*
 * Groups the actor settings, assistant status and fitting context.
 */
namespace Component.DigitalAssistant.Wrapper.Model
{
	public class HiSettingsContext
	{
		public ActorSettings ActorSettings { get; set; }

		public DigitalAssistantStatus DigitalAssistantStatus { get; set; }

		public FittingContext FittingContext { get; set; }
	}
}

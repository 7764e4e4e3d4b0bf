/*
 * An empty model with no members, carrying no data.
 */
namespace Component.DigitalAssistant.Wrapper.Model
{
	public class HiStatus
	{
	}
}

/*
 * Declares a result type that carries no data and has only a parameterless constructor.
 */
namespace VideoCall.Models
{
	public class JoinConferenceResult
	{
		public JoinConferenceResult ()
		{
		}
	}
}

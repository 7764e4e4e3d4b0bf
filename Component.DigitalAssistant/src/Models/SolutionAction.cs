/*
 * Solution steps with implicit values, running from First at 0 to None at 5.
 */
namespace Component.DigitalAssistant.Models
{
    public enum SolutionAction
    {
        First,
        More,
        Undo,
        Other,
        Keep,
        None
    }
}

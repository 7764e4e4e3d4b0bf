namespace Component.DigitalAssistant.Forms.ViewModels
{
    /// <summary>
    /// The navigation the application hands down to the chat, so the chat's view model can navigate from chat actions.
    /// </summary>
    public interface INavigator
    {
    }
}

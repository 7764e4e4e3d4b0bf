namespace Component.DigitalAssistant.Forms.ViewModels
{
    /// <summary>
    /// A chat view or view model that takes the navigation bubbled down from the application view model.
    /// </summary>
    public interface IHasNavigationService
    {
        INavigator Navigator { get; set; }
    }
}

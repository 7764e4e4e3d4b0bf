namespace DRALADEX.Core.ViewModels
{
    /// <summary>
    /// A view model that may handle the back button itself; null leaves it to the page.
    /// </summary>
    public interface INavigable
    {
        bool? OnBackButtonPressed();
    }
}

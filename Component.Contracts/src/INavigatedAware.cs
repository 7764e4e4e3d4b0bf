using Component.Contracts.Models;

namespace Component.Contracts
{
    /// <summary>
    /// A view model that receives the navigation parameters when its page is navigated to.
    /// </summary>
    public interface INavigatedAware
    {
        void OnNavigatedTo(INavigationParameters parameters);
    }
}

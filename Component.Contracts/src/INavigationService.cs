using System.Threading.Tasks;
using Component.Contracts.Models;

namespace Component.Contracts
{
    /// <summary>
    /// Navigates between pages registered under view paths.
    /// </summary>
    public interface INavigationService
    {
        Task NavigateAsync(string viewPath, INavigationParameters parameters = null);

        Task GoBackAsync();

        /// <summary>
        /// Pops pages until the page registered under the view path is on top and hands it the parameters.
        /// </summary>
        Task GoBackToPageAsync(string viewPath, INavigationParameters parameters = null);

        /// <summary>
        /// Makes the page the new root, wrapped in a navigation page when withNavigation is true.
        /// </summary>
        Task SetRootView(string viewPath, INavigationParameters parameters = null, bool withNavigation = true);
    }
}

using System.Threading.Tasks;

namespace Component.Contracts
{
    /// <summary>
    /// Shows views registered under view paths as popups.
    /// </summary>
    public interface IPopupNavigationService
    {
        /// <summary>
        /// Shows the view; a given view model becomes its binding context.
        /// </summary>
        Task ShowPopupAsync(string viewPath, object viewModel = null, bool animate = true);

        /// <summary>
        /// Removes the top popup.
        /// </summary>
        Task RemovePopupAsync(bool animate = true);

        Task RemoveAllPopupAsync(bool animate = true);
    }
}

using Mopups.Pages;

namespace DRALADEX.Core.Services.Notifications
{
    /// <summary>
    /// Provides an operation to handle the PopUpNavigationStack.
    /// </summary>
    public interface IPopupNavigationService
    {
        /// <summary>
        /// Gets the PopUp stack.
        /// </summary>
        IReadOnlyList<PopupPage> GetPopUpStack();

        /// <summary>
        /// Pushes PopUp
        /// </summary>
        /// <param name="page">Page</param>
        /// <param name="animate">Animate</param>
        Task PushAsync(PopupPage page, bool animate=true);

        /// <summary>
        /// Pops PopUp
        /// </summary>
        /// <param name="animate">Animate</param>
        Task PopAsync(bool animate = true);

        /// <summary>
        /// Pops all the PopUp pages
        /// </summary>
        /// <param name="animate">Animate</param>
        Task PopAllAsync(bool animate = true);

        /// <summary>
        /// Removes page
        /// </summary>
        /// <param name="page">Page</param>
        /// <param name="animate">Animate</param>
        Task RemovePageAsync(PopupPage page, bool animate = true);
    }
}

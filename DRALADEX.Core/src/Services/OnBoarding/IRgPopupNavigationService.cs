using Rg.Plugins.Popup.Pages;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace DRALADEX.Core.Services.OnBoarding
{
    /// <summary>
    /// Wraps the popup stack so it can be pushed, popped and inspected.
    /// </summary>
    public interface IRgPopupNavigationService
    {
        /// <summary>
        /// A read-only list, so change the stack only through this service.
        /// </summary>
        IReadOnlyList<PopupPage> GetPopUpStack();

        /// <summary>
        /// Pushes a page into the popup stack with animated transition
        /// </summary>
        Task PushAsync(PopupPage page, bool animate = true);

        /// <summary>
        /// Pop current page in the stack with animated transition
        /// </summary>
        Task PopAsync(bool animate = true);

        /// <summary>
        /// Pop the entire stack
        /// </summary>
        Task PopAllAsync(bool animate = true);



        /// <summary>
        /// Removes a given page even when it is not on top of the stack.
        /// </summary>
        Task RemovePageAsync(PopupPage page, bool animate = true);
    }
}

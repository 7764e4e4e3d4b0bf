/*
 * Contract for a stack of Rg.Plugins.Popup pages. Callers can read the current stack, push a page,
 * pop the top page or all of them, or remove a given page. Animation defaults to true.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;
using Rg.Plugins.Popup.Pages;

namespace DRALADEX.Core.Services.OnBoarding
{
    public interface IPopupNavigationService
    {
        IReadOnlyList<PopupPage> GetPopUpStack();

        Task PushAsync(PopupPage page, bool animate = true);

        Task PopAsync(bool animate = true);

        Task PopAllAsync(bool animate = true);

        Task RemovePageAsync(PopupPage page, bool animate = true);
    }
}

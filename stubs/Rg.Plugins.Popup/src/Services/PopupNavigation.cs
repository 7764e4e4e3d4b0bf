// Stand-in for Rg.Plugins.Popup's PopupNavigation: the app-wide popup stack. A pushed page is
// parented to the running Application (so its resources resolve) and gets its appearing and
// disappearing calls as it is shown and removed.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Rg.Plugins.Popup.Contracts;
using Rg.Plugins.Popup.Pages;
using Xamarin.Forms;

namespace Rg.Plugins.Popup.Services
{
    public static class PopupNavigation
    {
        private static readonly Lazy<IPopupNavigation> _instance = new Lazy<IPopupNavigation>(() => new PopupNavigationImpl());

        public static IPopupNavigation Instance => _instance.Value;

        private sealed class PopupNavigationImpl : IPopupNavigation
        {
            private readonly List<PopupPage> _stack = new List<PopupPage>();

            private readonly IReadOnlyList<PopupPage> _liveStack;

            public PopupNavigationImpl() => _liveStack = _stack.AsReadOnly();

            /// <summary>A live read-only view: it changes as popups are pushed and removed.</summary>
            public IReadOnlyList<PopupPage> PopupStack => _liveStack;

            /// <summary>
            /// Ignores animate and completes at once, whereas Rg.Plugins.Popup adds the page to a
            /// native layer and can animate it before the task completes.
            /// </summary>
            public Task PushAsync(PopupPage page, bool animate = true)
            {
                lock (_stack)
                {
                    if (_stack.Contains(page))
                        throw new InvalidOperationException("The page has already been pushed.");
                    _stack.Add(page);
                }

                if (page.Parent == null && Application.Current != null)
                    page.Parent = Application.Current;
                page.SendAppearing();
                return Task.CompletedTask;
            }

            public Task PopAsync(bool animate = true)
            {
                PopupPage page;
                lock (_stack)
                {
                    if (_stack.Count == 0)
                        throw new InvalidOperationException("No page in the popup stack.");
                    page = _stack[_stack.Count - 1];
                }

                return RemovePageAsync(page, animate);
            }

            public async Task PopAllAsync(bool animate = true)
            {
                PopupPage[] pages;
                lock (_stack)
                {
                    if (_stack.Count == 0)
                        throw new InvalidOperationException("No page in the popup stack.");
                    pages = _stack.ToArray();
                }

                foreach (var page in pages.Reverse())
                    await RemovePageAsync(page, animate);
            }

            /// <summary>
            /// No animation or native removal here: the page only gets its disappearing call and
            /// loses the Application parent that PushAsync may have given it.
            /// </summary>
            public Task RemovePageAsync(PopupPage page, bool animate = true)
            {
                lock (_stack)
                {
                    if (!_stack.Remove(page))
                        throw new InvalidOperationException("The page is not in the popup stack.");
                }

                page.SendDisappearing();
                if (page.Parent == Application.Current)
                    page.Parent = null;
                return Task.CompletedTask;
            }
        }
    }
}

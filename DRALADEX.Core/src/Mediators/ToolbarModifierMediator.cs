/*
 * Adds and removes a toolbar item on the navigation page that owns the view model's first toolbar
 * item. Both methods reach that page through that item's parent, so they do nothing when the view
 * model list is null or empty. Changes to the page toolbar are posted to the main thread, and a
 * removal also drops the item from the view model's list.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Threading.Tasks;
using DRALADEX.Core.ViewModels.Toolbar;
using WSA.Foundation.Logger;
using Xamarin.Forms;

namespace DRALADEX.Core.Mediators
{
    [ExcludeFromCodeCoverage]
    public class ToolbarModifierMediator : IToolbarModifierMediator
    {
        /// <summary>
        /// Static, so every instance of the mediator shares this one lock.
        /// </summary>
        private static readonly object Lock = new object();

        private readonly ElviRioToolbarViewModel _toolbarViewModel;
        /// <summary>
        /// Task of the last posted main-thread add, shared across instances; it is null until the
        /// first add.
        /// </summary>
        private static Task _lockTask = null;
        public ToolbarModifierMediator(ElviRioToolbarViewModel toolbarViewModel)
        {
            _toolbarViewModel = toolbarViewModel;
        }

        public void Add(ToolbarItem item)
        {
            IList<ToolbarItem> toolbarItems;
            // Off the main thread, waits for the previous main-thread add to finish before taking
            // the lock, so adds are applied one after another; on the main thread the posted adds
            // already run in order.
            if (Device.IsInvokeRequired)
            {
                _lockTask?.Wait();
            }
            lock (Lock)
            {
                toolbarItems = GetToolbarItems();

                var currentPage = GetCurrentPage();
                // Adds only when the navigation stack holds just its root page; a depth of 2 or
                // more skips the add.
                if (currentPage != null && currentPage.StackDepth == 1)
                {
                    _lockTask = Device.InvokeOnMainThreadAsync(() =>
                    {
                        Log.Message("[DA] Decided to add DA icon to toolbar");

                        toolbarItems.Add(item);
                    });
                }
            }
        }

        public void Remove(ToolbarItem item)
        {
            var toolbarItems = GetToolbarItems();
            if (toolbarItems != null && toolbarItems.Contains(item))
            {
                Log.Message("[DA] Decided to remove DA icon from toolbar");
                Device.BeginInvokeOnMainThread(()=> toolbarItems.Remove(item));

                // Builds a new list without the item and assigns it, instead of editing the
                // existing list in place.
                var toolbarViewModels = new List<ToolbarItem>(_toolbarViewModel.ToolbarItems);
                toolbarViewModels.Remove(item);
                _toolbarViewModel.ToolbarItems = toolbarViewModels;
            }
            else
            {
                Log.Message("[DA] Decided to not remove DA icon from toolbar");
            }
        }

        private IList<ToolbarItem> GetToolbarItems()
        {
            return _toolbarViewModel.ToolbarItems == null ? null : GetCurrentPage()?.ToolbarItems;
        }

        /// <summary>
        /// Returns null when the view model list is null or empty, or when the first item's parent
        /// is not a NavigationPage.
        /// </summary>
        private NavigationPage GetCurrentPage()
        {
            var toolbarItemParentElement = _toolbarViewModel.ToolbarItems?.FirstOrDefault()?.Parent;
            return toolbarItemParentElement as NavigationPage;
        }
    }
}

/*
 * Adds and removes a toolbar item on the navigation page that owns the toolbar view model's items,
 * and keeps the view model's item list in step. Add checks under a static lock, then posts the
 * insertion to the main thread and keeps that task so a later background call can wait for it.
 * Remove posts the page removal without waiting and replaces the view model's list at once.
 */
using Foundation.Core.BusinessLayer.Logger;
using DRALADEX.Core.ViewModels.RemoteFitting;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace DRALADEX.Core.ViewModels.Toolbar
{
    public class ToolbarItemModifier : IToolbarItemModifier
    {
        /// <summary>
        /// Static, so adds through every instance of this class are serialized together.
        /// </summary>
        private readonly static object Lock = new object();

        private readonly ElviRioToolbarViewModel _toolbarViewModel;
        private static Task _lockTask;

        public ToolbarItemModifier(ElviRioToolbarViewModel toolbarViewModel)
        {
            _toolbarViewModel = toolbarViewModel;
        }

        public void Add(ToolbarItem item)
        {
            // Off the main thread, waits for the previous main-thread add to finish, so a second add
            // sees the item already in place; on the main thread the posted adds run in order and
            // each checks for the item again.
            if (Device.IsInvokeRequired)
            {
                _lockTask?.Wait();
            }

            lock (Lock)
            {
                var toolbarItems = GetToolbarItems();

                // Null means there are no items yet or the first item's parent is not a navigation
                // page; either way nothing is added.
                if (toolbarItems == null || toolbarItems.Contains(item))
                {
                    Log.Message("[DA] Decided to not add DA icon to toolbar");
                    return;
                }

                Log.Message("[DA] Decided to add DA icon to toolbar");
                _lockTask = Device.InvokeOnMainThreadAsync(() =>
                {
                    // Rechecks on the main thread, since another posted add may have run after the
                    // check above.
                    if (!toolbarItems.Contains(item))
                    {
                        toolbarItems.Add(item);
                    }

                    if (!_toolbarViewModel.ToolbarItems.Contains(item))
                    {
                        // Copies the current list plus the item into a new list and assigns it
                        // instead of changing the old list.
                        _toolbarViewModel.ToolbarItems = new List<ToolbarItem>(_toolbarViewModel.ToolbarItems) { item };
                    }
                });
               
            }

        }

        public void Remove(ToolbarItem item)
        {
            var toolbarItems = GetToolbarItems();

            if (toolbarItems == null || !toolbarItems.Contains(item))
            {
                Log.Message("[DA] Decided to not remove DA icon from toolbar");
                return;
            }

            Log.Message("[DA] Decided to remove DA icon from toolbar");
            Device.BeginInvokeOnMainThread(() =>
            {
                toolbarItems.Remove(item);
            });

            var toolbarItemList = new List<ToolbarItem>(_toolbarViewModel.ToolbarItems);
            toolbarItemList.Remove(item);
            _toolbarViewModel.ToolbarItems = toolbarItemList;

        }

        private IList<ToolbarItem> GetToolbarItems()
        {
            if (_toolbarViewModel.ToolbarItems == null)
            {
                return null;
            }

            return (_toolbarViewModel.ToolbarItems.FirstOrDefault()?.Parent as NavigationPage)?.ToolbarItems;
        }
    }
}

/*
 * Makes a toolbar item hideable through a bindable IsVisible flag, removing it from or adding it
 * back to its parent page's toolbar list whenever the flag changes.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms;

namespace DRALADEX.Core.Views.CustomControls
{
    public class CustomToolBarItem : ToolbarItem
    {
        /// <summary>
        /// Defaults to true, so a new item counts as shown.
        /// </summary>
        public static readonly BindableProperty IsVisibleProperty = BindableProperty.Create("IsVisible", typeof(bool), typeof(CustomToolBarItem), true, BindingMode.TwoWay, propertyChanged: OnIsVisibleChanged);

        public bool IsVisible
        {
            get => (bool)GetValue(IsVisibleProperty);
            set => SetValue(IsVisibleProperty, value);
        }

        private static void OnIsVisibleChanged(BindableObject toolBarItem, object oldvalue, object newvalue)
        {
            CustomToolBarItem itemToShowOrHide = toolBarItem as CustomToolBarItem;
            // An item with no parent page yet is left alone, so changing the flag has no effect
            // until the item is attached.
            if (itemToShowOrHide == null || itemToShowOrHide.Parent == null)
            {
                return;
            }

            IList<ToolbarItem> toolbarItems = ((ContentPage)itemToShowOrHide.Parent).ToolbarItems;
            // The Contains checks prevent adding a duplicate or removing an absent item, though
            // the queued add or remove runs later on the main thread.
            if ((bool)newvalue && !toolbarItems.Contains(itemToShowOrHide))
            {
                Device.BeginInvokeOnMainThread (() => toolbarItems.Add(itemToShowOrHide)); //fixes a crash on iOS 13
            }
            else if (!(bool)newvalue && toolbarItems.Contains(itemToShowOrHide))
            {
                Device.BeginInvokeOnMainThread (() => toolbarItems.Remove(itemToShowOrHide)); //fixes a crash on iOS 13
            }
        }
    }
}

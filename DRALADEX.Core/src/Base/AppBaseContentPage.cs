using System;
using DRALADEX.Core.ViewModels;
using FoundationUI.Core.Views.MainDrawer;
using Xamarin.Forms;

namespace DRALADEX.Core.Base
{
    /// <summary>
    /// Base of the app's Xamarin.Forms pages (the MAUI pages use DRALADEX.Core.Views.AppBaseContentPage):
    /// the root page of the drawer's detail navigation shows the drawer's toolbar items, and the
    /// hardware back button is handed to the page's view model.
    /// </summary>
    public class AppBaseContentPage : ContentPage
    {
        protected override void OnAppearing()
        {
            base.OnAppearing();
            SetToolbarItems();
        }

        private void SetToolbarItems()
        {
            if (Application.Current?.MainPage is MainDrawerPage mainDrawerPage
                && mainDrawerPage.Detail is NavigationPage detailPage
                // Only the navigation root page takes the drawer's toolbar items.
                && detailPage.Navigation.NavigationStack.Count == 1
                && mainDrawerPage.BindingContext is MainDrawerPageViewModel mainDrawerPageViewModel
                && mainDrawerPageViewModel.ToolbarViewModel?.ToolbarItems != null)
            {
                // Clearing first stops repeated appearances from adding the items twice.
                ToolbarItems.Clear();
                foreach (ToolbarItem toolbarItem in mainDrawerPageViewModel.ToolbarViewModel.ToolbarItems)
                {
                    ToolbarItems.Add(toolbarItem);
                }
            }
        }

        protected override bool OnBackButtonPressed()
        {
            // A missing or non-BaseViewModel context leaves back handling to the default.
            return Convert.ToBoolean((BindingContext as BaseViewModel)?.OnBackButtonPressed());
        }
    }
}

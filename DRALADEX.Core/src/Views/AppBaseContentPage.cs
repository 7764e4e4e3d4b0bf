/*
 * Each time the page appears, it is registered as the application's current page, and its toolbar
 * is rebuilt from the drawer view model's toolbar items when it is the root of the drawer's detail
 * navigation. Back presses register the page again and let the bound view model decide whether the
 * press is handled.
 */
using System;
using Microsoft.Maui.Controls;
using DRALADEX.Core.ViewModels;
using FoundationUI.Core.Views.MainDrawer;

namespace DRALADEX.Core.Views
{
    public class AppBaseContentPage : ContentPage
    {
        protected override void OnAppearing()
        {
            base.OnAppearing();
            SetCurrentPageToThisPage();
            SetToolbarIetms();
        }

        void SetToolbarIetms()
        {
            // The app's drawer is the Xamarin.Forms one (FoundationUI), so it is looked up on the
            // Xamarin.Forms application and its toolbar items are copied onto this page.
            if (Xamarin.Forms.Application.Current?.MainPage is MainDrawerPage mainDrawerPage)
            {
                if (mainDrawerPage.Detail is Xamarin.Forms.NavigationPage detailPage)
                {
                    // Toolbar items are copied only while the navigation stack holds just its root
                    // page, so pushed pages keep their own items.
                    if (detailPage.Navigation.NavigationStack.Count == 1)
                    {
                        // Clearing first keeps repeated appearances from adding the same items
                        // twice.
                        ToolbarItems.Clear();
                        var mainDrawerPageViewModel = mainDrawerPage.BindingContext as MainDrawerPageViewModel;
                        foreach (var i in mainDrawerPageViewModel.ToolbarViewModel.ToolbarItems)
                        {
                            // Each item becomes a new ToolbarItem with the same text, command,
                            // parameter and automation id.
                            ToolbarItems.Add(new ToolbarItem { Text = i.Text, Command = i.Command, CommandParameter = i.CommandParameter, AutomationId = i.AutomationId });
                        }
                    }
                }
            }
        }

        protected virtual void SetCurrentPageToThisPage()
        {
            if (Application.Current is ICurrentPageProvider pageProvider)
                pageProvider.CurrentPage = this;
        }

        protected override bool OnBackButtonPressed()
        {
            SetCurrentPageToThisPage();
            // When the binding context is not a BaseViewModel, the null result converts to false,
            // so the default back handling runs.
            return Convert.ToBoolean((BindingContext as BaseViewModel)?.OnBackButtonPressed());
        }
    }
}

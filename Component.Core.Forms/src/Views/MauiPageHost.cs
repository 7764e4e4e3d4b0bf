using System.ComponentModel;

using Xamarin.Forms;

using MauiPage = Microsoft.Maui.Controls.Page;

namespace Component.Core.Forms.Views
{
    /// <summary>
    /// Shows a page that stands only as a MAUI page inside the Xamarin.Forms navigation: the binding context, the
    /// title, appearing, disappearing and the back button pass between this page and the hosted one.
    /// </summary>
    public class MauiPageHost : ContentPage
    {
        public MauiPageHost(MauiPage hostedPage)
        {
            HostedPage = hostedPage;
            Title = hostedPage.Title;
            BindingContext = hostedPage.BindingContext;
            hostedPage.PropertyChanged += OnHostedPagePropertyChanged;
        }

        /// <summary>
        /// The MAUI page this page shows.
        /// </summary>
        public MauiPage HostedPage { get; }

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();
            // A page built with the view model of its own version keeps it when the navigation hands the other version's.
            if (HostedPage.BindingContext != BindingContext
                && (HostedPage.BindingContext == null || HostedPage.BindingContext.GetType().IsInstanceOfType(BindingContext)))
            {
                HostedPage.BindingContext = BindingContext;
            }
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            HostedPage.SendAppearing();
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            HostedPage.SendDisappearing();
        }

        protected override bool OnBackButtonPressed()
        {
            return HostedPage.SendBackButtonPressed();
        }

        private void OnHostedPagePropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(MauiPage.Title))
            {
                Title = HostedPage.Title;
            }
        }
    }
}

/*
 * Hosts a wellbeing tab page inside this page. Each time the page appears, it fetches MainTabPage
 * from the view repository by route, calls Setup and shows it in NormeVanContainer. On
 * disappearing it calls Cleanup on that page.
 */
using System;

using DRALADEX.Core.Components;

using Component.Contracts;

using Xamarin.Forms.Xaml;

using Component.Wellbeing.NormeVan.Forms.Views;
using System.Diagnostics.CodeAnalysis;

namespace DRALADEX.Core.Views.NormeVan
{
    using AppBaseContentPage = DRALADEX.Core.Base.AppBaseContentPage;
    [ExcludeFromCodeCoverage]
    public partial class NormeVanPage : AppBaseContentPage
    {
        /// <summary>
        /// Set again on every appearance and read by OnDisappearing.
        /// </summary>
        MainTabPage _mainTabPage;

        private readonly IViewRepository _viewRepository;

        public NormeVanPage()
        {
            // Resolved from the components' service provider, before InitializeComponent runs.
            _viewRepository = IServiceProviderExtensions.GetService<IViewRepository>(ComponentsStartup.ServiceProvider);

            InitializeComponent();
        }
        protected override async void OnAppearing()
        {
            // The base OnAppearing runs only after this retrieval completes.
            _mainTabPage = await _viewRepository.Retrieve<MainTabPage>("/wellbeing.normevan/maintabpage");
            _mainTabPage.Setup();
            NormeVanContainer.Content = _mainTabPage;

            base.OnAppearing();

        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();

            // Cleanup uses the page that the last OnAppearing stored, and is skipped while none
            // has been stored yet.
            _mainTabPage?.Cleanup();
        }
    }
}

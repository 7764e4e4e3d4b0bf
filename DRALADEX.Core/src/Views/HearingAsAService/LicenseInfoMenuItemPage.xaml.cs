/*
 * Shows license information by embedding a view fetched from a view repository, which the
 * constructor resolves through the basic locator before loading the XAML. Each appearance
 * retrieves the view, calls Setup, then places it in the container.
 */
using Component.Contracts;
using Component.HearingAsAService.Forms.Views;
using WSA.Foundation.Locator.Basic;
using Xamarin.Forms.Xaml;

namespace DRALADEX.Core.Views.HearingAsAService
{
    using AppBaseContentPage = DRALADEX.Core.Base.AppBaseContentPage;
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LicenseInfoMenuItemPage : AppBaseContentPage
    {
        private LicenseInfoView _licenseInfo;
        private readonly IViewRepository _viewRepository;

        public LicenseInfoMenuItemPage()
        {
            _viewRepository = BasicLocator.CurrentBasic.Resolve<IViewRepository>();
            InitializeComponent();
        }

        protected override async void OnAppearing()
        {
            // Retrieval runs on every appearance, and base.OnAppearing runs only after it
            // completes.
            _licenseInfo = await _viewRepository.Retrieve<LicenseInfoView>("/HearingAsAService/LicenseInfoView");
            _licenseInfo.Setup();
            LicenseInfoContainer.Content = _licenseInfo;
            base.OnAppearing();
        }
    }
}

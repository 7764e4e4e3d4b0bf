/*
 * Debug page that embeds a hearing-as-a-service information view fetched from a view repository
 * resolved in the constructor. On each appearance it retrieves that view by path, runs its Setup,
 * then sets it as the container content.
 */
using System.Diagnostics.CodeAnalysis;
using Component.Contracts;
using Component.HearingAsAService.Forms.Views;
using WSA.Foundation.Locator.Basic;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DRALADEX.Core.Views.Utilities
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class HearingAsServiceDebugPage : ContentPage
    {
        private HearingAsAServiceInfoPage _hearingAsServiceDebugView;
        private readonly IViewRepository _viewRepository;

        public HearingAsServiceDebugPage()
        {
            _viewRepository = BasicLocator.CurrentBasic.Resolve<IViewRepository>();
            InitializeComponent();
        }
        
        [ExcludeFromCodeCoverage]
        protected override async void OnAppearing()
        {
            _hearingAsServiceDebugView = await _viewRepository.Retrieve<HearingAsAServiceInfoPage>("/HearingAsAService/HearingAsAServiceInfoPage");
            _hearingAsServiceDebugView.Setup();
            HaaSDebugContainer.Content = _hearingAsServiceDebugView;
            // Runs only after the awaited retrieval finishes, so the base appearing logic follows
            // the content swap.
            base.OnAppearing();
        }
    }
}

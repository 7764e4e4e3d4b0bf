/*
 * Collects one directional-hearing choice during program setup and moves on to program selection.
 * The header text is resolved once, at construction. The save command writes the choice into the
 * injected parameter builder. It then hands that builder to the next page as the navigation
 * payload.
 */
using Component.Contracts;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using DRALADEX.Core.ViewModels;
using DRALADEX.Core.Localization;
using DRALADEX.Navigation.Contracts;
using Component.Contracts.Models;
using Component.Core.Navigation;
using WSA.Foundation.Persistency.Abstractions;
using IHeaderTemplateViewModel = DRALADEX.Core.ViewModels.IHeaderTemplateViewModel;

namespace DRALADEX.Core.ViewModels.ProgramSetup
{
    public partial class DirectionalHearingConfigurationViewModel : ObservableObject, IHeaderTemplateViewModel
    {
        private readonly INavigationService _navigationService;
        private readonly IHearingInstrumentParameterBuilder _hearingInstrumentParameterBuilder;
        public DirectionalHearingConfigurationViewModel(INavigationService navigationService, ILocalizationService localizationService, IHearingInstrumentParameterBuilder hearingInstrumentParameterBuilder)
        {
            _navigationService = navigationService;
            _hearingInstrumentParameterBuilder = hearingInstrumentParameterBuilder;
            // HeaderText is a get-only property set only here, so a language change after
            // construction is not reflected.
            HeaderText = localizationService.GetLocalizedString(LocalizationKeys.DirectionalHearingConfigurationHeader);
            HeaderSemanticHint = "";
        }

        public string HeaderText { get; }
        public string HeaderSemanticHint { get; }

        /// <summary>
        /// The toolkit generates a SaveSetupDetailsCommand from this method, and its bound
        /// parameter arrives as the bool. Side-look narrow focus and IntelliZoom availability both
        /// take that same flag, so they cannot be set independently here.
        /// </summary>
        [RelayCommand]
        private Task SaveSetupDetails(bool directionalHearingSupport)
        {
            _hearingInstrumentParameterBuilder
                .WithSideLookNarrowFocusAvailable(directionalHearingSupport)
                .WithIntelliZoomAvailable(directionalHearingSupport)
            ;
            
            // The chained call's return value is not kept; the injected builder field is what the
            // program selector page receives.
            var parameters = new NavigationParameters().WithPayload(_hearingInstrumentParameterBuilder);

            return _navigationService.NavigateAsync(DraladexViewPaths.ProgramSelectorPage, parameters);
        }
    }
}

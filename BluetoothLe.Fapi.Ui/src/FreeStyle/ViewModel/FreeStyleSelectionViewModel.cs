/*
 * Sits between the connection screen and the two FAPI screens. NavigatedTo stores the hearing aid
 * passed in the navigation payload, and each command resolves the chosen view model from the
 * locator and forwards that same aid as its payload. A command used before NavigatedTo has run
 * forwards null.
 */
using System.Windows.Input;
using BleWrapper.Core.Models;
using Foundation.Core.BusinessLayer.Logger;
using Foundation.Core.BusinessLayer.ServiceLocator;
using Foundation.Core.Ui.MVVM;
using Foundation.Core.Ui.Navigation;
using Foundation.Core.Ui.Navigation.Builder;
using Foundation.Core.Ui.Navigation.Builder;

namespace BluetoothLe.Fapi.Ui.FreeStyle.ViewModel
{
    public class FreeStyleSelectionViewModel : PropertyChangedHandlerBase, INavigateable
    {
        private readonly ICommandFactoryService _commandFactoryService;
        private readonly INavigationService<PropertyChangedHandlerBase> _navigationService;
        private HearingAid _selectedHearingInstruments;

        public ICommand SerializerFreeStyle { get; set; }

        public ICommand AdvancedFreeStyle { get; set; }

        public FreeStyleSelectionViewModel(ICommandFactoryService commandFactoryService, INavigationService<PropertyChangedHandlerBase> navigationService)
        {
            _commandFactoryService = commandFactoryService;
            _navigationService = navigationService;
            InitCommands();
        }


        private void InitCommands()
        {
            SerializerFreeStyle = _commandFactoryService.Create(NavigateSerializer);
            AdvancedFreeStyle = _commandFactoryService.Create(NavigateAdvanced);
        }

        private void NavigateAdvanced()
        {
            NavigateToSelectedFreeStyle<AdvancedFreeStyleViewModel>();
        }

        private void NavigateSerializer()
        {
            NavigateToSelectedFreeStyle<SerializerFreeStyleViewModel>();
        }

        /// <summary>
        /// Both commands share this method; T picks which view model the locator resolves and
        /// navigates to.
        /// </summary>
        private void NavigateToSelectedFreeStyle<T>() where T : PropertyChangedHandlerBase
        {
            T viewModel = Locator.Current.Resolve<T>();

            // Logs the aid being forwarded, which can be null if no aid arrived.
            Log.Message($"Selected HearingInstrument: {_selectedHearingInstruments}");

            BaseNavigationArgs args = new BaseNavigationArgsBuilder()
                .WithPayload(_selectedHearingInstruments)
                .BuildBase();

            _navigationService.Navigate(viewModel, args);
        }

        public void NavigatedTo(BaseNavigationArgs arg)
        {
            Log.Message(string.Format("Payload: {0}", arg.Payload));
            // The "as" cast turns a payload that is not a HearingAid into null, and that null is
            // what the commands later forward.
            _selectedHearingInstruments = arg.Payload as HearingAid;
        }

        /// <summary>
        /// Navigating away does nothing here; nothing is written to the args and no handlers need
        /// removing.
        /// </summary>
        public void NavigateFrom(BaseNavigationArgs arg)
        {}
    }
}

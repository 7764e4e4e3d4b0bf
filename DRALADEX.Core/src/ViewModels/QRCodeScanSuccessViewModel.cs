/*
 * Backs the screen shown after a successful QR code scan, exposing one command that moves on to
 * setup. That command resolves an AcousticConnectionInstructionViewModel from the service locator
 * and hands it to the navigation manager, with null as the second argument.
 */
using System.Windows.Input;
using Foundation.Core.BusinessLayer.Locator;
using Foundation.Core.Ui.MVVM;
using DRALADEX.Core.Services.Managers;

namespace DRALADEX.Core.ViewModels
{
    public class QRCodeScanSuccessViewModel : BaseViewModel
    {
        private readonly ICommandFactoryService _commandFactoryService;
        private readonly NavigationServiceManager _navigationServiceManager;

        public ICommand StartSetupCommand { get; private set; }

        public QRCodeScanSuccessViewModel(ICommandFactoryService commandFactoryService, NavigationServiceManager navigationServiceManager)
        {
            _commandFactoryService = commandFactoryService;
            _navigationServiceManager = navigationServiceManager;
            InitializeCommands();
        }

        private void InitializeCommands()
        {
            StartSetupCommand = _commandFactoryService.Create(OnStartSetupButtonClicked);
        }

        private void OnStartSetupButtonClicked()
        {
            // A new instance is resolved on every tap, so repeated taps each navigate with a
            // separate view model.
            var page = BasicLocator.CurrentBasic.CreateInstance<AcousticConnectionInstructionViewModel>();
            _navigationServiceManager.NavigateTo(page, null);
        }
    }
}

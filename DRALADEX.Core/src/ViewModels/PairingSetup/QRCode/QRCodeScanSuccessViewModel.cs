/*
 * Builds one async command that navigates to the acoustic connection instruction page. The
 * navigation service injected in the constructor is the only state, and the constructor wires up
 * the command once that service is stored.
 */
using System.Threading.Tasks;
using Component.Command;
using Component.Contracts;
using Component.Contracts.Commands;
using DRALADEX.Navigation.Contracts;

namespace DRALADEX.Core.ViewModels.PairingSetup.QRCode
{
    /// <summary>
    /// Start setup goes to the acoustic connection instructions without parameters, unlike the
    /// scanning view model, which passes the side-to-Guid payload.
    /// </summary>
    public class QRCodeScanSuccessViewModel : BaseViewModel
    {
        #region Fields

        private readonly INavigationService _navigationService;

        #endregion

        #region Constructor

        public QRCodeScanSuccessViewModel(INavigationService navigationService)
        {
            _navigationService = navigationService;
            InitializeCommands();
        }

        #endregion

        #region Properties
        /// <summary>
        /// Assigned only by InitializeCommands during construction and never replaced afterwards.
        /// </summary>
        public IAsyncCommand StartSetupCommand { get; private set; }

        #endregion

        #region Private Methods

        private void InitializeCommands()
        {
            // The command parameter is discarded, and the lambda hands back the navigation task
            // instead of awaiting it.
            StartSetupCommand = new AsyncCommand(_ => OnStartSetupButtonClicked());
        }

        private Task OnStartSetupButtonClicked()
        {
            // The service's task is returned directly, so any navigation failure reaches whoever
            // awaits this method's task.
            return _navigationService.NavigateAsync(DraladexViewPaths.AcousticConnectionInstructionPage);
        }

        #endregion
    }
}

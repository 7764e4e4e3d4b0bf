/*
 * Backs a yes/no question shown during setup. Yes moves on to program configuration. No finishes
 * setup with the current programs and shows the connection success page. Both commands create the
 * next view model through the locator and navigate through the navigation service manager, and
 * only No writes stored state.
 */
using System.Windows.Input;
using Foundation.Core.BusinessLayer.Locator;
using Foundation.Core.Ui.MVVM;
using DRALADEX.Core.Resources;
using DRALADEX.Core.Services.DBManager.FoundationDB;
using DRALADEX.Core.Services.Managers;
using DRALADEX.Core.Services.Utilities;
using Xamarin.Forms;
using DRALADEX.Core.Services.DBManager.FoundationDB.FoundationConfigurationDB;
using DRALADEX.Core.ViewModels.PairingSetup;

namespace DRALADEX.Core.ViewModels
{
    public class TinnitusConfigurationViewModel : BaseViewModel
    {
        private readonly ICommandFactoryService _commandFactoryService;
        private readonly NavigationServiceManager _navigationServiceManager;
        private readonly ProgramUtilities _programUtilities;
        private readonly IFoundationConfigurationManager _foundationConfigurationManager;

        public TinnitusConfigurationViewModel(ICommandFactoryService commandFactoryService, NavigationServiceManager navigationServiceManager, 
            ProgramUtilities programUtilities, IFoundationConfigurationManager foundationConfigurationManager)
        {
            _commandFactoryService = commandFactoryService;
            _navigationServiceManager = navigationServiceManager;
            _programUtilities = programUtilities;
            _foundationConfigurationManager = foundationConfigurationManager;

            InitializeCommands();
        }

        public ICommand YesCommand { get; private set; }
        public ICommand NoCommand { get; private set; }
        /// <summary>
        /// Localized again on each read.
        /// </summary>
        public string HeaderText => UpdateLocalizedText(AppResources.TinnitusConfigurationPage_Header);

        private void InitializeCommands()
        {
            YesCommand = _commandFactoryService.Create(OnYesButtonClicked);
            NoCommand = _commandFactoryService.Create(OnNoCommandClicked);
        }

        private void OnNoCommandClicked()
        {
            // Programs are saved before the flags are set, so if saving throws, neither completion
            // flag is written and no navigation happens.
            _programUtilities.SaveProgramsToDatabase();
            _foundationConfigurationManager.IsProgramSetUpDone = true;
            // Answering No marks both program setup and acoustic pairing as done, which skips the
            // program configuration page entirely.
            _foundationConfigurationManager.IsAcousticPairingDone = true;

            var connectionSuccessPage = BasicLocator.CurrentBasic.CreateInstance<ConnectionSuccessViewModel>();
            _navigationServiceManager.NavigateTo(connectionSuccessPage);
        }

        private void OnYesButtonClicked()
        {
            // Yes changes no stored state and only navigates, leaving both completion flags as
            // they were.
            var programConfigurationViewModel = BasicLocator.CurrentBasic.CreateInstance<ProgramConfigurationViewModel>();
            _navigationServiceManager.NavigateTo(programConfigurationViewModel);
        }
    }
}

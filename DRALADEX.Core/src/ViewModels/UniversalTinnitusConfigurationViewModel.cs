/*
 * Asks whether the single configured program is for tinnitus, then completes program setup. The
 * command parameter is converted to a bool. A background task then rebuilds the tinnitus index
 * list, builds and saves the program list through ProgramUtilities, and sets the setup and
 * acoustic pairing flags on the configuration manager. Navigation to the connection success page
 * happens only after that work finishes.
 */
using Foundation.Core.BusinessLayer.Locator;
using Foundation.Core.BusinessLayer.Manager;
using Foundation.Core.Ui.MVVM;
using DRALADEX.Core.Resources;
using DRALADEX.Core.Services.DBManager.FoundationDB;
using DRALADEX.Core.Services.Managers;
using DRALADEX.Core.Services.Utilities;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Xamarin.Essentials;
using DRALADEX.Core.Services.DBManager.FoundationDB.FoundationConfigurationDB;
using DRALADEX.Core.ViewModels.PairingSetup;

namespace DRALADEX.Core.ViewModels
{
    public class UniversalTinnitusConfigurationViewModel : BaseViewModel
    {
        private readonly ProgramUtilities _programUtilities;
        private readonly ICommandFactoryService _commandFactoryService;
        private readonly NavigationServiceManager _navigationServiceManager;
        private readonly IFoundationConfigurationManager _foundationConfigurationManager;

        public UniversalTinnitusConfigurationViewModel(ProgramUtilities programUtilities, NavigationServiceManager navigationServiceManager, ICommandFactoryService commandFactoryService, IFoundationConfigurationManager foundationConfigurationManager)
        {
            _programUtilities = programUtilities;
            _commandFactoryService = commandFactoryService;
            _navigationServiceManager = navigationServiceManager;
            _foundationConfigurationManager = foundationConfigurationManager;
            InitializeCommands();
        }

        public IAsyncCommand ConfigureUniversalProgramCommand { get; private set; }
        public string HeaderText => UpdateLocalizedText(AppResources.TinnitusProgramSelection_Title);
        private void InitializeCommands()
        {
            ConfigureUniversalProgramCommand = _commandFactoryService
                .CreateAsync(OnConfigureUniversalProgramClicked);
        }

        /// <summary>
        /// Convert.ToBoolean accepts bool values and strings such as "True", turns null into false
        /// and throws on other strings.
        /// </summary>
        private Task OnConfigureUniversalProgramClicked(object parameter)
        {
            return ConfigureUniversalProgram(Convert.ToBoolean(parameter));
        }

        private async Task ConfigureUniversalProgram(bool isTinnitus)
        {
            await Task.Run(() =>
            {
                // A new list replaces any earlier one, so repeated presses don't add index 0
                // twice; index 0 is added only for a tinnitus answer.
                _programUtilities.TinnitusProgramIndex = new List<int>();
                if (isTinnitus)
                {
                    _programUtilities.TinnitusProgramIndex.Add(0);
                }
                _programUtilities.GetConfiguredProgramList();
                _programUtilities.SaveProgramsToDatabase();
                // These flags are set inside the awaited task, so they are already true when the
                // success page's view model is created below.
                _foundationConfigurationManager.IsProgramSetUpDone = true;
                _foundationConfigurationManager.IsAcousticPairingDone = true;
            });

            var viewModel = BasicLocator.CurrentBasic.CreateInstance<ConnectionSuccessViewModel>();
            this._navigationServiceManager.NavigateTo(viewModel, null);
        }
    }
}

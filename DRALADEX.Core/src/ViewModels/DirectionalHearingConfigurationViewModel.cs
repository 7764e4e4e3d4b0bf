/*
 * Asks whether directional hearing is supported. Yes and No both go through SaveSetupDetails,
 * which stores the answer as a PerformanceLevel on the configuration manager and then opens the
 * program selector page.
 */
using Foundation.Core.BusinessLayer.Locator;
using Foundation.Core.Ui.MVVM;
using DRALADEX.Core.EnumTypes;
using DRALADEX.Core.Resources;
using DRALADEX.Core.Services.DBManager;
using DRALADEX.Core.Services.Managers;
using System.Windows.Input;

namespace DRALADEX.Core.ViewModels
{
    public class DirectionalHearingConfigurationViewModel : BaseViewModel
    {
        private readonly ICommandFactoryService _commandFactoryService;
        private readonly IConfigurationManager _configurationManager;
        private readonly NavigationServiceManager _navigationServiceManager;

        public DirectionalHearingConfigurationViewModel(ICommandFactoryService commandFactoryService, IConfigurationManager configurationManager, NavigationServiceManager navigationServiceManager)
        {
            _configurationManager = configurationManager;
            _commandFactoryService = commandFactoryService;
            _navigationServiceManager = navigationServiceManager;
            InitializeCommands();
        }

        public ICommand YesCommand { get; private set; }
        public ICommand NoCommand { get; private set; }
        /// <summary>
        /// The getter calls UpdateLocalizedText on every read.
        /// </summary>
        public string HeaderText => UpdateLocalizedText(AppResources.DirectionalHearingConfiguration_Header);
        private void InitializeCommands()
        {
            YesCommand = _commandFactoryService.Create(OnYesButtonClicked);
            NoCommand = _commandFactoryService.Create(OnNoButtonClicked);
        }

        private void OnYesButtonClicked()
        {
            SaveSetupDetails(true);
        }

        private void OnNoButtonClicked()
        {
            SaveSetupDetails(false);
        }

        /// <summary>
        /// True maps to PerformanceLevel.Directional and false to Omnidirectional. The level is
        /// saved before navigating, and the next view model comes from BasicLocator instead of
        /// being injected.
        /// </summary>
        private void SaveSetupDetails(bool directionalHearingSupport)
        {
            _configurationManager.PerformanceLevel = directionalHearingSupport ? PerformanceLevel.Directional : PerformanceLevel.Omnidirectional;
            var viewModel = BasicLocator.CurrentBasic.CreateInstance<ProgramSelectorViewModel>();
            _navigationServiceManager.NavigateTo(viewModel, null);
        }
    }
}

/*
 * Asks the user which hearing-instrument category they have and reports the answer. Construction
 * resets IsRunDevice to false through InitializeCommands. Yes then sets it to true and No sets it
 * to false, and either one raises OnHiCategorySelected with the same value. The handler for that
 * event arrives in the navigation parameters under the key "EventHandler" and is added in
 * OnNavigatedTo, so a selection made before navigation raises no event.
 */
using DRALADEX.Core.Localization;
using DRALADEX.Core.Services.DBManager;
using DRALADEX.Core.Services.DBManager.FoundationDB.FoundationConfigurationDB;
using System;
using System.Threading.Tasks;

namespace DRALADEX.Core.ViewModels.PairingSetup.Acoustic
{
    public class HiCategorySelectionViewModel : BaseViewModel
    {
        private readonly IConfigurationManager _configurationManager;
        private readonly Component.Contracts.ILocalizationService _localizationService;

        public HiCategorySelectionViewModel(IConfigurationManager configurationManager, Component.Contracts.ILocalizationService localizationService)
        {
            _configurationManager = configurationManager;
            _localizationService = localizationService;

            InitializeCommands();
        }

        /// <summary>
        /// Raised with true for the Yes command and false for No, after IsRunDevice has been
        /// updated.
        /// </summary>
        public event EventHandler<bool> OnHiCategorySelected;

        public Component.Contracts.Commands.ICommand YesCommand { get; private set; }
        public Component.Contracts.Commands.ICommand NoCommand { get; private set; }

        public string HeaderText
        {
            get
            {
                // The title text is formatted with the localized instrument name as its argument.
                return _localizationService.GetLocalizedString(
                    LocalizationKeys.HICategorySelectionTitleText,
                    _localizationService.GetLocalizedString(LocalizationKeys.HICategorySelectionHIName));
            }
        }

        public override Task OnNavigatedTo(Component.Contracts.Models.INavigationParameters parameters)
        {
            // Each call adds the handler again, and a handler added twice runs twice for each
            // selection.
            var eventHandler = parameters.GetValue<EventHandler<bool>>("EventHandler");
            OnHiCategorySelected += eventHandler;

            return Task.CompletedTask;
        }

        private void InitializeCommands()
        {
            // Resets the stored choice at construction, so it reads false until the user picks
            // Yes.
            _configurationManager.IsRunDevice = false;

            YesCommand = new Component.Contracts.Command(_ => OnRunHIButtonClicked());
            NoCommand = new Component.Contracts.Command(_ => OnBriviviaModelButtonClicked());
        }

        private void OnRunHIButtonClicked()
        {
            RunDeviceSelected(true);
        }

        private void OnBriviviaModelButtonClicked()
        {
            RunDeviceSelected(false);
        }

        private void RunDeviceSelected(bool isRunDeviceSelected)
        {
            _configurationManager.IsRunDevice = isRunDeviceSelected;
            OnHiCategorySelected?.Invoke(this, isRunDeviceSelected);
        }
    }
}

/*
 * Offers the user a yes/no choice of hearing-instrument category and reports it. Both commands end
 * in RunDeviceSelected: "yes" passes true and "no" passes false. That method stores the value in
 * the configuration manager's IsRunDevice flag and then raises OnHiCategorySelected with the same
 * bool, so a subscriber can move on to the next page.
 */
using System;
using System.Windows.Input;
using Foundation.Core.Ui.MVVM;
using DRALADEX.Core.Services.DBManager;
using DRALADEX.Core.Resources;


namespace DRALADEX.Core.ViewModels
{
    public class HiCategorySelectionViewModel : BaseViewModel
    {
        public event EventHandler<bool> OnHiCategorySelected;

        private readonly ICommandFactoryService _commandFactoryService;
        private readonly IConfigurationManager _configurationManager;

        public HiCategorySelectionViewModel(ICommandFactoryService commandFactoryService, IConfigurationManager configurationManager)
        {
            _commandFactoryService = commandFactoryService;
            _configurationManager = configurationManager;
            InitializeCommands();
        }

        public ICommand YesCommand { get; private set; }
        public ICommand NoCommand { get; private set; }

        public string HeaderText => UpdateLocalizedText(AppResources.HICategorySelection_TitleText);

        private void InitializeCommands()
        {
            // The flag is reset to false when the view model is built, so it reads false until the
            // user presses one of the two buttons.
            _configurationManager.IsRunDevice = false;
            YesCommand = _commandFactoryService.Create(OnRunHIButtonClicked);
            NoCommand = _commandFactoryService.Create(OnBriviviaModelButtonClicked);
        }

        private void OnRunHIButtonClicked() => RunDeviceSelected(true);
        private void OnBriviviaModelButtonClicked() => RunDeviceSelected(false);

        private void RunDeviceSelected(bool isRunDeviceSelected)
        {
            // The flag is written before the event fires, so any handler that reads IsRunDevice
            // sees the new choice.
            _configurationManager.IsRunDevice = isRunDeviceSelected;
            OnHiCategorySelected?.Invoke(this, isRunDeviceSelected);
        }
    }
}

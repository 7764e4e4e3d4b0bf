/*
 * Builds a settings list with a single language entry, whose action is
 * NavigateToLanguageSelectionPage. The tap command hands the tapped item to OnItemSelected, which
 * runs the item's action only when the item is a SettingsListModel and is enabled. The language
 * page's view model is resolved from the locator and pushed through the navigation service
 * manager.
 */
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using System.Windows.Input;
using Foundation.Core.BusinessLayer.Locator;
using Foundation.Core.Ui.MVVM;
using DRALADEX.Core.Models;
using DRALADEX.Core.Models.Utilities;
using DRALADEX.Core.Resources;
using DRALADEX.Core.Services.Managers;
using DRALADEX.Core.Views.Utilities;
using IColors = DRALADEX.Core.Interfaces.Views.Utilities.IColors;

namespace DRALADEX.Core.ViewModels.Settings.AppSettings
{
    /// <summary>
    /// The app settings menu opened from the settings page; its language entry opens the language selection.
    /// </summary>
    public class AppSettingsPageViewModel : BaseViewModel
    {
        private const string _emptyString = "";

        private readonly NavigationServiceManager _navigationServiceManager;
        private SettingsListModel _selectedItem;

        public AppSettingsPageViewModel(IColors colors, NavigationServiceManager navigationServiceManager, ICommandFactoryService commandFactoryService)
        {
            _navigationServiceManager = navigationServiceManager;

            var languageItemData = new SettingsItemData("Smartphone_normal.png", UpdateLocalizedText(AppResources.Language_Title), false, _emptyString, _emptyString,
                colors.PrimaryContentColor);
            // The list holds only the language entry; its last argument is the action that
            // OnItemSelected invokes.
            AppSettingsList = new ObservableCollection<SettingsListModel>
            {
                new SettingsListModel(SettingsCellId.Language, SettingsCellType.ImageTextAndImage, true, languageItemData, NavigateToLanguageSelectionPage)
            };
            // OnItemSelected receives the command parameter as a plain object and checks its type
            // itself.
            ItemTappedCommand = commandFactoryService.Create(OnItemSelected);
        }

        /// <summary>
        /// The entries of the app settings menu.
        /// </summary>
        public ObservableCollection<SettingsListModel> AppSettingsList { get; }

        /// <summary>
        /// Only stores the selection; taps are handled by ItemTappedCommand, not by this setter.
        /// </summary>
        public SettingsListModel SelectedItem
        {
            get => _selectedItem;
            set => SetValue(ref _selectedItem, value);
        }

        /// <summary>
        /// Command invoked when an item is tapped.
        /// </summary>
        public ICommand ItemTappedCommand { get; }

        public void OnItemSelected(object item)
        {
            // A parameter that is null, is not a SettingsListModel, or is a disabled entry does
            // nothing; an enabled entry without an action also does nothing.
            if (item is SettingsListModel listItem && listItem.IsEnabled)
            {
                // The returned task is not awaited; for the language entry it is already
                // completed.
                listItem.MenuItemFunc?.Invoke();
            }
        }

        private Task NavigateToLanguageSelectionPage()
        {
            // NavigateTo is not awaited, so the method returns a completed task to match the
            // entry's action signature.
            var languageVm = BasicLocator.CurrentBasic.CreateInstance<LanguageSelectionPageViewModel>();
            _navigationServiceManager.NavigateTo(languageVm);
            return Task.CompletedTask;
        }
    }
}

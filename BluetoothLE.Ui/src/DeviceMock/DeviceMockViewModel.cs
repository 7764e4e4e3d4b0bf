/*
 * Offers a menu of mock-data editor pages. Each menu item holds an Open action that gets a view
 * model from the service locator and navigates to it. Choosing an item runs its action and clears
 * the selection again.
 */
using Foundation.Core.BusinessLayer.ServiceLocator;
using Foundation.Core.Ui.MVVM;
using FoundationUI.Core.Resources;
using System.Collections.ObjectModel;
using Xamarin.Forms;
using Foundation.Core.Ui.Navigation;
using Foundation.Core.BusinessLayer.Manager.DebugItems;

namespace BluetoothLE.Ui.DeviceMock
{
    public class DeviceMockViewModel : PropertyChangedHandlerBase
    {
        #region Private Properties

        private DebugViewItem _selectedOption;
        private readonly INavigationService<PropertyChangedHandlerBase> _navigationService;
        private readonly ILocator _locator;

        #endregion Private Properties

        #region Public Properties

        public ObservableCollection<DebugViewItem> Options { get; set; }
        public string Title { get; set; }

        /// <summary>
        /// The setter runs the chosen item's Open action first, then sets the selection back to
        /// null. This clears the highlight and lets the same item be chosen again. A null value
        /// does nothing, because of the null checks.
        /// </summary>
        public DebugViewItem SelectedOption
        {
            get => _selectedOption;
            set
            {
                _selectedOption = value;

                _selectedOption?.Open?.Invoke();

                SetValue(ref _selectedOption, default(DebugViewItem));
            }
        }

        #endregion Public Properties

        #region Constructor

        public DeviceMockViewModel(INavigationService<PropertyChangedHandlerBase> navigationService)
        {
            _navigationService = navigationService;
            // The locator is taken once here and reused by every Open action.
            _locator = Locator.Current;

            InitOptions();
        }

        #endregion Constructor

        #region Private Methods

        /// <summary>
        /// Only titles and actions are built here. No view model is made until its option is
        /// opened.
        /// </summary>
        private void InitOptions()
        {
            var options = new ObservableCollection<DebugViewItem>();

            options.Add(new DebugViewItem() { Title = AppResources.GeneralHIInfoPage_Title, Open = () => { var view = _locator.CreateInstance<GeneralInfoViewModel>(); _navigationService.Navigate(view); } });
            options.Add(new DebugViewItem() { Title = AppResources.ActiveProgramInfoPage_Title, Open = () => { var view = _locator.CreateInstance<ActiveProgramInfoViewModel>(); _navigationService.Navigate(view); } });
            options.Add(new DebugViewItem() { Title = AppResources.ConfigurationPage_Title, Open = () => { var view = _locator.CreateInstance<ConfigurationViewModel>(); _navigationService.Navigate(view); } });

            // Options is a plain auto-property with no change notice. It is only assigned here,
            // during construction.
            Options = options;
        }

        #endregion Private Methods
    }
}

/*
 * Backs a device screen whose list of options each carry an Open action. The constructor sets the
 * title, stores the navigation service, takes the current basic locator and builds the options.
 * Setting SelectedOption runs that option's action, which creates an ActiveProgramInfoViewModel
 * through the locator and navigates to it.
 */
using System.Collections.ObjectModel;
using FoundationUI.Core.Resources;
using Foundation.Core.BusinessLayer.Locator;
using Foundation.Core.BusinessLayer.Manager.DebugItems;
using Foundation.Core.Ui.MVVM;
using Foundation.Core.Ui.Navigation;

namespace BluetoothLE.Ui.DeviceInformation
{
    public class DeviceViewModel : PropertyChangedHandlerBase
    {
        #region Class variables

        private readonly INavigationService<PropertyChangedHandlerBase> _navigationService;
        private readonly IBasicLocator _locator;

        #endregion

        #region Public properties

        public ObservableCollection<DebugViewItem> Options { get; set; }

        public string Title { get; set; }

        private DebugViewItem _selectedOption;
        public DebugViewItem SelectedOption
        {
            get { return _selectedOption; }
            set
            {
                _selectedOption = value;
                // A null item or an item without Open skips the action, and the field is still
                // reset below.
                _selectedOption?.Open?.Invoke();
                // The setter never raises a change for the chosen item itself, only through this
                // reset to null.
                SetValue(ref _selectedOption, null);
            }
        }

        #endregion

        #region Ctor

        public DeviceViewModel(INavigationService<PropertyChangedHandlerBase> navigationService)
        {
            Title = AppResources.RealDevice_Title;
            _navigationService = navigationService;
            // Read once from the static CurrentBasic, so it must be set before this view model is
            // built.
            _locator = BasicLocator.CurrentBasic;

            InitOptions();
        }
        #endregion

        #region Methods

        private void InitOptions()
        {
            Options = new ObservableCollection<DebugViewItem>
            {
                new DebugViewItem
                {
                    Title = AppResources.ActiveProgramInfoPage_Title,
                    Open = () =>
                    {
                        // Each selection creates a fresh view model rather than reusing one.
                        var viewModel = _locator.CreateInstance<ActiveProgramInfoViewModel>();
                        _navigationService.Navigate(viewModel);
                    }
                },
            };
        }

        #endregion
    }
}

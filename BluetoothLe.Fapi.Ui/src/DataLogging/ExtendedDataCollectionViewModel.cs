/*
 * Presents a menu of three debug entries, FitPacket, DataLogging and Snapshot, whose actions
 * create the matching view model through the service locator and navigate to it. Choosing an entry
 * in the view sets SelectedOption, which runs that entry's action and clears the selection again.
 */
using System.Collections.ObjectModel;
using Foundation.Core.BusinessLayer.Manager.DebugItems;
using Foundation.Core.BusinessLayer.ServiceLocator;
using Foundation.Core.Ui.MVVM;
using Foundation.Core.Ui.Navigation;
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.HiCommands;
using Foundation.Core.BusinessLayer.DataStructures;
using Foundation.Core.BusinessLayer.HiCommands.Builder;

namespace BluetoothLe.Fapi.Ui.DataLogging
{
    public class ExtendedDataCollectionViewModel : PropertyChangedHandlerBase
    {
        /// <summary>
        /// Filled once by InitOptions; replacing it raises no change notification since the setter
        /// is automatic.
        /// </summary>
        public ObservableCollection<DebugViewItem> Options { get; set; }
        public string Title { get; set; }

        public DebugViewItem SelectedOption
        {
            get => _selectedOption;
            // Stores the chosen item, runs its Open action, then sets the selection back to null
            // with notification so the list shows nothing selected and choosing the same entry
            // again runs its action again.
            set
            {
                _selectedOption = value;
                _selectedOption?.Open?.Invoke();
                SetValue(ref _selectedOption, null);
            }
        }

        private DebugViewItem _selectedOption;
        private readonly INavigationService<PropertyChangedHandlerBase> _navigationService;
        private readonly ILocator _locator;

        public ExtendedDataCollectionViewModel(INavigationService<PropertyChangedHandlerBase> navigationService)
        {
            Title = "Extended Data Collection";
            _navigationService = navigationService;
            // Locator used inside each entry's action to create a new view model every time it is
            // opened.
            _locator = Locator.Current;

            InitOptions();
        }

        /// <summary>
        /// Each action captures the locator and navigation service, so the page to open is only
        /// built when the entry is chosen.
        /// </summary>
        private void InitOptions()
        {
            var options = new ObservableCollection<DebugViewItem>();
            options.Add(new DebugViewItem()
            {
                Title = "FitPacket",
                Open = () =>
                {
                    var viewModel = _locator.CreateInstance<FitPacketViewModel>();
                    _navigationService.Navigate(viewModel);
                }
            });

            options.Add(new DebugViewItem()
            {
                Title = "DataLogging",
                Open = () =>
                {
                    var viewModel = _locator.CreateInstance<DataLoggingViewModel>();
                    _navigationService.Navigate(viewModel);
                }
            });

            options.Add(new DebugViewItem()
            {
                Title = "Snapshot",
                Open = () =>
                {
                    var viewModel = _locator.CreateInstance<SnapshotViewModel>();
                    _navigationService.Navigate(viewModel);
                }
            });

            Options = options;
        }
    }
}

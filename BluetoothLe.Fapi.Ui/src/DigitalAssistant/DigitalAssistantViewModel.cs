/*
 * Lists diagnostic screens as selectable items and opens the chosen one through the navigation
 * service. Each item's Open delegate is a NavigateTo call bound to one view model type. The
 * SelectedOption setter runs that delegate as soon as the view sets the selection, and then clears
 * the selection.
 */
using System.Collections.ObjectModel;
using Foundation.Core.BusinessLayer.Manager.DebugItems;
using Foundation.Core.BusinessLayer.ServiceLocator;
using Foundation.Core.Ui.MVVM;
using Foundation.Core.Ui.Navigation;

namespace BluetoothLe.Fapi.Ui.DigitalAssistant
{
	public class DigitalAssistantViewModel: PropertyChangedHandlerBase
	{
		private DebugViewItem _selectedOption;
		private ILocator _locator;
		private INavigationService<PropertyChangedHandlerBase> _navigationService;

		#region properties

		public ObservableCollection<DebugViewItem> Options { get; set; }
		public string Title { get; set; }

		public DebugViewItem SelectedOption
		{
			get { return _selectedOption; }
			// Open runs before the reset, so navigation starts while the item is still held.
			// Clearing to null afterwards lets the same item be chosen again, and a null selection
			// opens nothing.
			set
			{
				_selectedOption = value;
				_selectedOption?.Open?.Invoke();
				SetValue(ref _selectedOption, null);
			}
		}

		#endregion

		#region constructor

		public DigitalAssistantViewModel(INavigationService<PropertyChangedHandlerBase> navigationService)
		{
			Title = "Digital Assistant Services";
			_navigationService = navigationService;
			_locator = Locator.Current;

			InitOptions();
		}

		#endregion

		#region methods

		/// <summary>
		/// Items appear in this order, Title is the display text and Open names the view model type
		/// to navigate to, so adding a screen means adding one entry here.
		/// </summary>
		private void InitOptions()
		{
			Options = new ObservableCollection<DebugViewItem>
			{
				new DebugViewItem {Title = "Acoustic Coupling", Open = NavigateTo<AcousticCouplingViewModel>},
			    new DebugViewItem {Title = "Audiogram", Open = NavigateTo<AudiogramViewModel>},
			    new DebugViewItem {Title = "Automatic Receiver Detection", Open = NavigateTo<AutomaticReceiverDetectionViewModel>},
			    new DebugViewItem {Title = "Channel Gain", Open = NavigateTo<ChannelGainViewModel>},
			    new DebugViewItem {Title = "Class Bases Frequency Shaping", Open = NavigateTo<CbfsViewModel>},
			    new DebugViewItem {Title = "Data Logging", Open = NavigateTo<DataLogging.ExtendedDataCollectionViewModel>},
				new DebugViewItem {Title = "Digital Assistant", Open = NavigateTo<DigitalAssistantServiceViewModel>},
				new DebugViewItem {Title = "Fitting Parameters", Open = NavigateTo<FittingParametersViewModel>},
				new DebugViewItem {Title = "FW System Configuration", Open = NavigateTo<FwSystemConfigurationViewModel>},
			    new DebugViewItem {Title = "General Hearing Instrument Description", Open = NavigateTo<GeneralHearingInstrumentDescriptionViewModel>},
			    new DebugViewItem {Title = "Mic Mode", Open = NavigateTo<MicModeViewModel>},
			    new DebugViewItem {Title = "Natural Focus", Open = NavigateTo<NaturalFocusViewModel>},
			    new DebugViewItem {Title = "Own Voice Detection", Open = NavigateTo<OwnVoiceDetectionViewModel>},
			};
		}

		/// <summary>
		/// Each item passes this as a method group closed over one type, so Open needs no lambda
		/// and takes no arguments.
		/// </summary>
		private void NavigateTo<TViewModel>()
			where TViewModel : PropertyChangedHandlerBase
		{
			_navigationService.Navigate<TViewModel>();
		}

		#endregion
	}
}

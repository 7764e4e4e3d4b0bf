using System;
using System.Threading.Tasks;
using BleWrapper.Core.Contracts;
using Foundation.Core.BusinessLayer.Locator;
using Foundation.Core.Ui.Navigation;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;


namespace BleWrapper.Ui
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class BleWrapperPage : ContentPage
	{
		private FindHearingAidsViewModel ViewModel => BindingContext as FindHearingAidsViewModel;
		
		public BleWrapperPage()
		{
			InitializeComponent();
		}

		private void FindHearingAids()
		{
			// Queues the scan on the main thread so the command returns at once; the returned
			// task is not observed, so errors inside it stay in that task.
			Device.BeginInvokeOnMainThread(() =>
			{
				Task scan = ViewModel.FindHearingSystems();
			});			
		}

		private void CancelFindHearingAids()
		{
		    ViewModel.CancelFindHearingSystems();
		}
	    
	    protected override void OnAppearing()
	    {
	        base.OnAppearing();

	        // Commands are assigned on every appearance because they call back into this page, and
	        // the view model's binding context only exists once the page is shown.
	        ViewModel.CmdFindHearingAids = new Command(FindHearingAids);
	        ViewModel.CmdCancelFindHearingAids = new Command(CancelFindHearingAids);
	        ViewModel.Title = "Ble Wrapper Test";
	    }

	    public void Handle_ItemTapped(object sender, ItemTappedEventArgs e)
		{
            // resetting selected item to return to highlight state
			var hearingAid = e.Item as IDiscoveryResult;
			// Clears the selection so the same row can be tapped again later.
			ListView.SelectedItem = null;
			var locator = BasicLocator.CurrentBasic;
			var navigationService = locator.Resolve<INavigationService<Foundation.Core.Ui.MVVM.PropertyChangedHandlerBase>>();
			var vm = locator.CreateInstance<HearingAidDetailsViewModel>();
            // The view model is created before this check, so a tap on a non-result item still
            // creates one but navigates nowhere.
            if(hearingAid == null) return;
			// The details page receives the hearing system as navigation payload, not the
			// discovery result itself.
			navigationService.Navigate(vm, new BaseNavigationArgs { Payload = hearingAid.HearingSystem }); 
        }
    }
}

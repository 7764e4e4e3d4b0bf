using System.ComponentModel;
using DRALADEX.Core.BusinessLayer;
using DRALADEX.Core.Models;
using DRALADEX.Core.ViewModels;
using Xamarin.Forms;

namespace DRALADEX.Core.Views
{
	/// <summary>
	/// The remote control: the program bar, the content of the selected tab and the tab bar (HomeViewModel).
	/// </summary>
	public partial class HomePage : ContentPage
	{
		private HomeViewModel _homeViewModel;
		private HomeModel _homeModel;

		public HomePage()
		{
			InitializeComponent();
		}

		protected override void OnBindingContextChanged()
		{
			base.OnBindingContextChanged();
			if (_homeViewModel != null)
			{
				_homeViewModel.PropertyChanged -= OnHomeViewModelPropertyChanged;
			}
			_homeViewModel = BindingContext as HomeViewModel;
			if (_homeViewModel != null)
			{
				_homeViewModel.PropertyChanged += OnHomeViewModelPropertyChanged;
			}
			WatchHomeModel();
		}

		/// <summary>
		/// The home view model follows the page's appearing and disappearing (notification subscriptions, program state).
		/// </summary>
		protected override void OnAppearing()
		{
			base.OnAppearing();
			_homeViewModel?.OnAppearing();
		}

		protected override void OnDisappearing()
		{
			base.OnDisappearing();
			_homeViewModel?.OnDisappearing();
		}

		private void OnHomeViewModelPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			if (e.PropertyName == nameof(HomeViewModel.HomeModel))
			{
				WatchHomeModel();
			}
		}

		private void WatchHomeModel()
		{
			if (_homeModel != null)
			{
				_homeModel.PropertyChanged -= OnHomeModelPropertyChanged;
			}
			_homeModel = _homeViewModel?.HomeModel;
			if (_homeModel != null)
			{
				_homeModel.PropertyChanged += OnHomeModelPropertyChanged;
			}
			ShowTabContent();
		}

		private void OnHomeModelPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			if (e.PropertyName == nameof(HomeModel.TabContent))
			{
				ShowTabContent();
			}
		}

		/// <summary>
		/// Shows the view of the selected tab. Its view model becomes the tab content's current view
		/// model at once and is brought up to date, as the home view model does when it switches the tab.
		/// </summary>
		private void ShowTabContent()
		{
			TabContent tabContent = _homeModel?.TabContent;
			if (tabContent == null)
			{
				TabContentView.Content = null;
				return;
			}
			View view = CreateTabView(tabContent.SelectedTab);
			TabContentView.Content = view;
			tabContent.currentViewModel = view?.BindingContext as TabContentViewModel;
			tabContent.currentViewModel?.Update();
		}

		private static View CreateTabView(Utilities.Tab tab)
		{
			switch (tab)
			{
				case Utilities.Tab.Volume:
					return new VolumeView();
				case Utilities.Tab.CrosBiCros:
					return new CrosBiCrosView();
				case Utilities.Tab.Tinnitus:
					return new TinnitusView();
				case Utilities.Tab.SoundBalance:
					return new SoundBalanceView();
				case Utilities.Tab.Streaming:
					return new StreamingView();
				case Utilities.Tab.DirectionalHearing:
					return new DirectionalHearingView();
				default:
					return null;
			}
		}
	}
}

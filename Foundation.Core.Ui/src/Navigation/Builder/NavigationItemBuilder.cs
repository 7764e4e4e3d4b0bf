
/*
 * Assembles a NavigationItem from a view model and optional navigation arguments through chained
 * calls.
 */
namespace Foundation.Core.Ui.Navigation.Builder
{
	public class NavigationItemBuilder<TViewModel>
	{
		private TViewModel _viewModel;
		private BaseNavigationArgs _navigationArg;

		/// <summary>
		/// Unset values stay at their defaults (null for reference types); each call returns a new
		/// item with the current values.
		/// </summary>
		public NavigationItem<TViewModel> Build()
		{
			return new NavigationItem<TViewModel>(_viewModel) {NavigationArg = _navigationArg};
		}

		public NavigationItemBuilder<TViewModel> WithViewModel(TViewModel viewModel)
		{
			_viewModel = viewModel;
			return this;
		}

		public NavigationItemBuilder<TViewModel> WithNavigationArg(BaseNavigationArgs navigationArg)
		{
			_navigationArg = navigationArg;
			return this;
		}
	}
}

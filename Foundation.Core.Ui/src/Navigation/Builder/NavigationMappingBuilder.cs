
/*
 * Collects a view model and page through chained setters to create a NavigationMapping.
 */
namespace Foundation.Core.Ui.Navigation.Builder
{
	public class NavigationMappingBuilder<TViewModel, TPage>
	{
		private TViewModel _viewModel;
		private TPage _page;

		public NavigationMappingBuilder<TViewModel, TPage> WithViewModel(TViewModel viewModel)
		{
			_viewModel = viewModel;
			return this;
		}

		public NavigationMappingBuilder<TViewModel, TPage> WithPage(TPage page)
		{
			_page = page;
			return this;
		}

		public NavigationMapping<TViewModel, TPage> Build()
		{
			// A skipped setter passes the type's default value.
			return new NavigationMapping<TViewModel, TPage>(_viewModel, _page);
		}
	}
}

namespace Foundation.Core.Ui.Navigation
{
	using System.Threading.Tasks;
	using Foundation.Core.BusinessLayer.Utilities;
	using Xamarin.Forms;

	/// <summary>
	/// This represents the concrete implementation of navigating.
	/// implementations for Xamarin Forms or native XX app.
	/// </summary>
	public interface IPlatformNavigation<TPage, TViewModel>
	{
		Task NavigateAsync(TPage page);

		Task NavigateModalAsync(TPage page);

		/// <summary>
		/// This is to provide the opportunity to bind the page and view model together.
		/// </summary>
		/// <param name="page">Page.</param>
		/// <param name="viewModel">View model.</param>
		void ProcessBindingContext(TPage page, TViewModel viewModel);

		Task Back();

		Task BackModal();

		/// <summary>
		/// Empty when the stack holds no page yet.
		/// </summary>
		Maybe<TPage> CurrentPageOnNavigationStack();

		/// <summary>
		/// Returns object so each platform can use its own root container type.
		/// </summary>
		object WrapPageInNavigationRoot(TPage pageToBeWrappedByNavigationPage);

		/// <summary>
		/// Applies the toolbar items described by toolbarArgs to the given page.
		/// </summary>
		void ProcessToolbarItemForPage(ToolbarArgs toolbarArgs, TPage page);
	}
}

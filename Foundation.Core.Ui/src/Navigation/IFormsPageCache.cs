/*
 * Returns untyped page objects for a view model, either as a plain page or as a navigation page.
 */
namespace Foundation.Core.Ui.Navigation
{
    using Foundation.Core.Ui.MVVM;

    public interface IFormsPageCache
    {
        object GetPageForViewModel(PropertyChangedHandlerBase viewModel);

        object GetNavigationPageForViewModel(PropertyChangedHandlerBase viewModel);
    }
}

using Foundation.Core.Ui.MVVM;
using Foundation.Core.Ui.Navigation;

namespace Component.DigitalAssistant.Forms.ViewModel
{
    /// <summary>
    /// Lets the app's navigation show a component page for a view model: the page binds to
    /// ViewModel, and the navigation events reach the wrapped view model when it takes them.
    /// </summary>
    public class BaseViewModelWrapper<TViewModel> : PropertyChangedHandlerBase, INavigateable
        where TViewModel : class
    {
        public BaseViewModelWrapper(TViewModel viewModel)
        {
            ViewModel = viewModel;
        }

        public TViewModel ViewModel { get; }

        public void NavigatedTo(BaseNavigationArgs arg) => (ViewModel as INavigateable)?.NavigatedTo(arg);

        public void NavigateFrom(BaseNavigationArgs arg) => (ViewModel as INavigateable)?.NavigateFrom(arg);
    }
}

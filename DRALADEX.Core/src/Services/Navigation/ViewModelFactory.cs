using System.Threading.Tasks;
using Component.Contracts;
using Foundation.Core.BusinessLayer.Locator;
using Foundation.Core.Ui.Navigation;

namespace DRALADEX.Core.Services.Navigation
{
    /// <summary>
    /// The view model of a Xamarin.Forms page that a view path opens: the container's, told of the navigation as the
    /// drawer and the view-model navigation tell the view models of their pages.
    /// </summary>
    public class ViewModelFactory<TViewModel> : IViewModelFactory where TViewModel : class
    {
        public Task<object> CreateViewModel(string viewPath)
        {
            var viewModel = BasicLocator.CurrentBasic.Resolve<TViewModel>();
            (viewModel as INavigateable)?.NavigatedTo(null);
            return Task.FromResult<object>(viewModel);
        }
    }
}

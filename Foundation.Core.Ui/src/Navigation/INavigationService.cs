/*
 * Contract for navigation driven by view models: callers push or present view models normally or
 * modally, optionally passing BaseNavigationArgs, and go back asynchronously. The current view
 * model and the navigation mode are returned as Maybe, since there may be none yet.
 */
namespace Foundation.Core.Ui.Navigation
{
    using System;
    using System.Threading.Tasks;
    using Foundation.Core.BusinessLayer.Utilities;
    using Xamarin.Forms;

    public interface INavigationService<TViewModel> 
    {
		object PageToNavigated { get; set; }

        void AddToNavigationStack(TViewModel viewModel);

        /// <summary>
        /// This overload takes no instance, and the constraint limits the target to a reference
        /// type assignable to TViewModel.
        /// </summary>
        void Navigate<TViewModelToNavigateTo>() where TViewModelToNavigateTo : class, TViewModel;

        void Navigate(TViewModel viewModel);
        
        void Navigate(TViewModel viewModel, BaseNavigationArgs navigationArg);

        void NavigateModal(TViewModel viewModel);
        
        void NavigateModal(TViewModel viewModel, BaseNavigationArgs navigateArg);

        Task BackAsync();

        Task BackAsync(BaseNavigationArgs navigateArgs);

        Task BackModal();

        Task BackModal(BaseNavigationArgs navigateArgs);

        Maybe<TViewModel> GetCurrentViewModelMaybe();

        event EventHandler<TViewModel> OnCurrentViewModelChanged;

        Maybe<NavigationMode> GetNavigationModeUsedToNavigateToCurrentViewModel();

        void SetInitialViewModel(TViewModel viewModel);
    }
    
}

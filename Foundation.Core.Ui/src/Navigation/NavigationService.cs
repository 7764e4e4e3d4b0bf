/*
 * Keeps a history of view models alongside the platform page stack and drives both. Navigate and
 * NavigateModal resolve a page for the view model, push it through NavigationOnPlatform, then
 * record a NavigationItem and call NavigatedTo on view models that implement INavigateable. Pops
 * come from two sides: BackAsync and BackModal start them, and platform pop events arrive in
 * OnPlatformNavigationPopped, which trims the history and notifies the item shown again. Items
 * reached normally while a modal item is on top are parked in a separate stack and put back into
 * the history once the modal items are gone.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Foundation.Core.BusinessLayer.Logger;
using Foundation.Core.BusinessLayer.ServiceLocator;
using Foundation.Core.BusinessLayer.Utilities;
using Foundation.Core.Ui.Navigation.Builder;
using Xamarin.Forms;

namespace Foundation.Core.Ui.Navigation
{
    public class NavigationService<TViewModel, TPage> : INavigationService<TViewModel>
    {
        #region Properties and member variables

        /// <summary>
        /// Holds the last page produced by HandleNavigateOnPlatform, possibly wrapped in a
        /// navigation root; modal navigation does not update it.
        /// </summary>
        public object PageToNavigated { get; set; }

        private readonly IPlatformNavigationEventProvider _platformNavigationEventProvider;
        private readonly IResolveViewForViewModelService _resolveViewForViewModelService;

        public IPlatformNavigation<TPage, TViewModel> NavigationOnPlatform { get; set; }

        /// <summary>
        /// History of navigation items: Last is the current view model and First is the oldest.
        /// </summary>
        public LinkedList<NavigationItem<TViewModel>> NavigationStack { get; private set; }

        public event EventHandler<TViewModel> OnCurrentViewModelChanged;

        /// <summary>
        /// Holds items added with a non-modal NavigationArg while the current item was modal. They
        /// stay out of NavigationStack until HandleRemoveCurrentNavigationItemAsItIsNavigatedFrom
        /// moves them back one at a time.
        /// </summary>
        private readonly Stack<NavigationItem<TViewModel>> _elementsNavigatedToWhileModalElementOnTop =
            new Stack<NavigationItem<TViewModel>>();

        #endregion

        #region contructor / inits

        public NavigationService(IPlatformNavigation<TPage, TViewModel> navigationOnPlatform,
                                 IPlatformNavigationEventProvider platformNavigationEventProvider, 
                                 IResolveViewForViewModelService resolveViewForViewModelService)
        {
            _resolveViewForViewModelService = resolveViewForViewModelService;
            _platformNavigationEventProvider = platformNavigationEventProvider;
            NavigationStack = new LinkedList<NavigationItem<TViewModel>>();
            NavigationOnPlatform = navigationOnPlatform;
            InitPlatformNavigationEventProvider();
        }


        private void InitPlatformNavigationEventProvider()
        {
            // With no event provider, platform pops are not observed unless
            // OnPlatformNavigationPopped is called directly.
            if (_platformNavigationEventProvider == null)
            {
                return;
            }
            _platformNavigationEventProvider.NavigationPushed += OnPlatformNavigationPushed;
            _platformNavigationEventProvider.NavigationPopped += OnPlatformNavigationPopped;
        }

        private void OnPlatformNavigationPushed(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Each reported pop first tells the departing view model it is left, then removes exactly
        /// one history entry, restoring a parked item if one qualifies.
        /// </summary>
        public void OnPlatformNavigationPopped(object sender, EventArgs e)
        {
            HandleOnNavigatedFrom();
            HandleRemoveCurrentNavigationItemAsItIsNavigatedFrom();
            Maybe<NavigationItem<TViewModel>> maybeCurrentNavigationItem = GetCurrentNavigationStackItemMaybe();
            if (!maybeCurrentNavigationItem)
            {
                return;
            }
            NavigationItem<TViewModel> currentNavigationItem = maybeCurrentNavigationItem.Object;
            var navigationArg = currentNavigationItem.NavigationArg;
            // Navigate clears the payload after NavigatedTo, so an item it added and kept on top
            // passes this check and is notified again with IsInvokedByPlatform set. An item still
            // holding a payload is not notified.
            if (navigationArg == null || navigationArg.Payload == null)
            {
                NotifNewItemOnTopOfStackAboutNavigateTo();
            }
        }

        private void HandleRemoveCurrentNavigationItemAsItIsNavigatedFrom()
        {
            RemoveLastNavigationItemFromNavigationStack();

            bool itemWasNavigatedToWhileModalNavigationWasDone = _elementsNavigatedToWhileModalElementOnTop.Any();

            Maybe<NavigationItem<TViewModel>> maybeCurrentNavigationItem = GetCurrentNavigationStackItemMaybe();
            bool currentNavigationItemNavigationModeIsModal =
                maybeCurrentNavigationItem.IsValid && maybeCurrentNavigationItem.Object.NavigationArg != null &&
                maybeCurrentNavigationItem.Object.NavigationArg.IsNavigationModeModal();

            // Example: history is [A normal, M modal] and parked is [B]. Removing M leaves A on
            // top, which is not modal, so B is appended, giving [A, B]. With [A, M1 modal, M2
            // modal], removing M2 leaves M1 on top, which is modal, so B stays parked. An empty
            // history or a top item without args also counts as not modal.
            if (itemWasNavigatedToWhileModalNavigationWasDone && !currentNavigationItemNavigationModeIsModal)
            {
                var navigationItemNavigatedToWhileModalWasOnTop = _elementsNavigatedToWhileModalElementOnTop.Pop();
                NavigationStack.AddLast(navigationItemNavigatedToWhileModalWasOnTop);
            }
        }

        private void NotifNewItemOnTopOfStackAboutNavigateTo()
        {
            if (!NavigationStack.Any())
            {
                return;
            }

            Maybe<NavigationItem<TViewModel>> maybeCurrentNavigationItem = GetCurrentNavigationStackItemMaybe();
            if (!maybeCurrentNavigationItem)
            {
                return;
            }
            var currentViewModel = maybeCurrentNavigationItem.Object.ViewModel;
            // The view model gets new default args rather than the ones stored on its item.
            var navigationArgs = MakeSureNavigationArgIsValid(null);
            navigationArgs.IsInvokedByPlatform = true;
            HandleOnNavigateTo(currentViewModel, navigationArgs);
        }
    
        /// <summary>
        /// Creates the page for the view model's type and applies toolbar and wrapping from the
        /// args (null args skip this step). It then records the page in PageToNavigated and pushes
        /// it.
        /// </summary>
        private void HandleNavigateOnPlatform(TViewModel viewModel, BaseNavigationArgs navigationArgs)
        {
            object pageToNavigateTo = _resolveViewForViewModelService.CreateForViewModel<TPage, TViewModel>(viewModel);
            pageToNavigateTo = ProcessNavigationArgs(navigationArgs, pageToNavigateTo);

            PageToNavigated = pageToNavigateTo;
            NavigateOnPlatform((TPage)pageToNavigateTo, viewModel);
        }

        private object ProcessNavigationArgs(BaseNavigationArgs navigationArgs, object pageToNavigateTo)
        {
            if (navigationArgs == null)
            {
                return pageToNavigateTo;
            }
            NavigationOnPlatform.ProcessToolbarItemForPage(navigationArgs.ToolbarItem, (TPage)pageToNavigateTo);

            NavigationFeature navigationArgsNavigationFeature = navigationArgs.NavigationFeature;
            // Only the Navigator feature wraps the page in a fresh navigation root before it is
            // pushed.
            if (navigationArgsNavigationFeature != default(NavigationFeature) && navigationArgsNavigationFeature == NavigationFeature.Navigator)
            {
                pageToNavigateTo = NavigationOnPlatform.WrapPageInNavigationRoot((TPage)pageToNavigateTo);
            }
            return pageToNavigateTo;
        }

        /// <summary>
        /// View models that do not implement INavigateable get no callback. navigateArg may be null
        /// when it comes from BackAsync or BackModal with args.
        /// </summary>
        private static void HandleOnNavigateTo(TViewModel viewModel, BaseNavigationArgs navigateArg)
        {
            var navigateable = viewModel as INavigateable;
            if (navigateable == null)
            {
                return;
            }
            navigateable.NavigatedTo(navigateArg);
        }
        
        /// <summary>
        /// Clears the payload on whatever item is now last in the history. That is the item just
        /// added, unless AddToNavigationStack parked it; in that case the modal item on top loses
        /// its payload.
        /// </summary>
        private void ResetNavigationArgAfterNavigateableViewModelProcessedIt()
        {
            Maybe<NavigationItem<TViewModel>> maybeCurrentNavigationItem = GetCurrentNavigationStackItemMaybe();
            if (!maybeCurrentNavigationItem)
            {
                return;
            }

            BaseNavigationArgs navigationArgs = maybeCurrentNavigationItem.Object.NavigationArg;
            if (navigationArgs == null)
            {
                return;
            }
            navigationArgs.Payload = null;
        }

        #endregion

        #region implementation Navigation 

        public void SetInitialViewModel(TViewModel viewModel)
        {
            // Records an item with default args but pushes no page and calls no NavigatedTo.
            HandleNavigationItemFromViewModel(viewModel, MakeSureNavigationArgIsValid(null));
        }

        public void Navigate<TViewModelToNavigateTo>() where TViewModelToNavigateTo : class, TViewModel
        {
            // The instance comes from the locator returned by GetCurrentLocator, which subclasses
            // may override.
            ILocator locator = GetCurrentLocator();
            TViewModelToNavigateTo viewModelToNavigateTo = locator.CreateInstance<TViewModelToNavigateTo>();
            Navigate(viewModelToNavigateTo);
        }

        public virtual ILocator GetCurrentLocator()
        {
            return Locator.Current;
        }

        public virtual void Navigate(TViewModel viewModel)
        {
            Navigate(viewModel, null);
        }

        public void Navigate(TViewModel viewModel, BaseNavigationArgs navigationArg)
        {
            // The platform push starts first and is not awaited, so the history below is updated
            // while the push may still be running.
            HandleNavigateOnPlatform(viewModel, navigationArg);

            // Null args are replaced by a new default object. A caller's args object is changed in
            // place, with its mode forced to Normal.
            navigationArg = MakeSureNavigationArgIsValid(navigationArg);
            navigationArg.NavigationMode = NavigationMode.Normal;
            HandleNavigationItemFromViewModel(viewModel, navigationArg);
            HandleRemovePreviousPageFromNavigationStackIfNecessary(navigationArg);
            
            // NavigatedTo sees the payload before it is cleared on the next line.
            NavigationService<TViewModel, TPage>.HandleOnNavigateTo(viewModel, navigationArg);
            ResetNavigationArgAfterNavigateableViewModelProcessedIt();

            NotifyCurrentViewModelChanged();
        }

        private static BaseNavigationArgs MakeSureNavigationArgIsValid(BaseNavigationArgs navigationArg)
        {
            if (navigationArg == null)
            {
                navigationArg = new BaseNavigationArgsBuilder().BuildBase();
            }
            return navigationArg;
        }

        private void HandleNavigationItemFromViewModel(TViewModel viewModel, BaseNavigationArgs navigationArg)
        {
            NavigationItem<TViewModel> itemNavigatedTo = new NavigationItemBuilder<TViewModel>().WithViewModel(viewModel)
                                                                                                .WithNavigationArg(navigationArg)
                                                                                                .Build();
            AddToNavigationStack(itemNavigatedTo);
        }

        public void AddToNavigationStack(TViewModel viewModel)
        {
            NavigationItem<TViewModel> itemNavigatedTo = new NavigationItemBuilder<TViewModel>().WithViewModel(viewModel).Build();
            AddToNavigationStack(itemNavigatedTo);
        }

        public void AddToNavigationStack(NavigationItem<TViewModel> navigationItem)
        {
            Maybe<NavigationMode> navigationModeCurrentItemMaybe = GetNavigationModeUsedToNavigateToCurrentViewModel();
            NavigationMode currentItemMode = navigationModeCurrentItemMaybe.Object;
            bool currentItemIsNavigatedToModal = navigationModeCurrentItemMaybe.IsValid && currentItemMode == NavigationMode.Modal;
            BaseNavigationArgs navigationArgForNewItem = navigationItem.NavigationArg;
            // The second flag is true when the new item has args whose mode is not Modal. For
            // example, with a Modal item on top, new args with mode Normal are parked, new args
            // with mode Modal are appended, and a new item without args is appended. If the
            // current item has no args, the mode lookup logs an error and the item is appended.
            bool newItemIsNavigatedToModal = navigationArgForNewItem != null && !navigationArgForNewItem.IsNavigationModeModal();
            if (currentItemIsNavigatedToModal && newItemIsNavigatedToModal)
            {
                _elementsNavigatedToWhileModalElementOnTop.Push(navigationItem);                
                return;
            }
            NavigationStack.AddLast(navigationItem);
        }

        public void NavigateModal(TViewModel viewModel)
        {
            NavigateModal(viewModel, null);
        }

        public void NavigateModal(TViewModel viewModel, BaseNavigationArgs navigateArg)
        {
            // This follows the same order as Navigate but pushes modally and forces the mode to
            // Modal. It leaves the payload in place and raises no OnCurrentViewModelChanged.
            HandleNavigateModal(viewModel, navigateArg);

            navigateArg = MakeSureNavigationArgIsValid(navigateArg);
            navigateArg.NavigationMode = NavigationMode.Modal;
            HandleNavigationItemFromViewModel(viewModel, navigateArg);
            HandleRemovePreviousPageFromNavigationStackIfNecessary(navigateArg);
            HandleOnNavigateTo(viewModel, navigateArg);
        }

        /// <summary>
        /// Removes the second-newest entry from the history and the page just below the top on the
        /// platform. The platform side needs more than 2 pages, so the root page is never removed,
        /// and the history entry goes only together with that page.
        /// </summary>
        public virtual void HandleRemovePreviousPageFromNavigationStackIfNecessary(BaseNavigationArgs navigateArg)
        {
            if (!navigateArg.RemovePreviousPageFromNavigationStack || NavigationStack.Count < 2)
            {
                return;
            }
            
            // handle removal on page level
            var platformNavigationProvider = Foundation.Core.BusinessLayer.ServiceLocator.Locator.Current.Resolve<IPlatformNavigationProvider>();
            // The provider is taken from Locator.Current directly, not through GetCurrentLocator.
            INavigation pageNavigation = platformNavigationProvider.GetCurrentNavigationPage().Navigation;
            // Example: a platform stack of [Root, P1, P2] has 3 pages, so P1 (index 1) is removed
            // together with the history entry at Count - 2. With [Root, P1], nothing is removed on
            // either side.
            if (pageNavigation.NavigationStack.Count > 2)
            {
                // Remove previous itemNavigatedTo
                NavigationStack.Remove(this.NavigationStack.ElementAt(NavigationStack.Count - 2));
                var pageToDestroy = pageNavigation.NavigationStack[pageNavigation.NavigationStack.Count - 2];
                pageNavigation.RemovePage(pageToDestroy);
            }
        }

        private void HandleNavigateModal(TViewModel viewModel, BaseNavigationArgs navigateArgs)
        {
            // Works like HandleNavigateOnPlatform, but the page is pushed modally and
            // PageToNavigated is left as it was.
            object pageToNavigateTo = _resolveViewForViewModelService.CreateForViewModel<TPage, TViewModel>(viewModel);
            pageToNavigateTo = ProcessNavigationArgs(navigateArgs, pageToNavigateTo);
            NavigateOnPlatform((TPage)pageToNavigateTo, viewModel, true);
        }

        public virtual void NavigateOnPlatform(TPage page, TViewModel vm, bool modal = false)
        {
            // The binding context is set before pushing, so the page is already bound when the
            // push starts.
            NavigationOnPlatform.ProcessBindingContext(page, vm);
            if (modal)
            {
                // Push tasks are not awaited, so this method returns once the push has been
                // started.
                NavigationOnPlatform.NavigateModalAsync(page);
            }
            else
            { 
                NavigationOnPlatform.NavigateAsync(page);
            }
        }

        public virtual async Task BackAsync()
        {
            // The leaving view model is told first. The history entry is not removed here but by
            // OnPlatformNavigationPopped when the platform reports the pop, so the change
            // notification reports whatever is last in the history at that moment.
            HandleOnNavigatedFrom();
            await NavigationOnPlatform.Back();

            NotifyCurrentViewModelChanged();
        }

        /// <summary>
        /// Raises OnCurrentViewModelChanged for the last history item; an empty history raises
        /// nothing.
        /// </summary>
        private void NotifyCurrentViewModelChanged()
        {
            Maybe<TViewModel> currentViewModelMaybe = GetCurrentViewModelMaybe();
            if (!currentViewModelMaybe)
            {
                return;
            }
            OnNotifyCurrentViewModelChanged(currentViewModelMaybe.Object);
        }

        public virtual async Task BackAsync(BaseNavigationArgs args)
        {
            await BackAsync();
            // The args reach the view model now on top of the history after the pop, and
            // OnCurrentViewModelChanged is raised again afterwards.
            HandleNavigateToAfterNavigatingBack(args);
            NotifyCurrentViewModelChanged();
        }

        private void HandleNavigateToAfterNavigatingBack(BaseNavigationArgs args)
        {
            Maybe<NavigationItem<TViewModel>> navigationItemMaybe = GetCurrentNavigationStackItemMaybe();
            if (!navigationItemMaybe)
            {
                return;
            }
            HandleOnNavigateTo(navigationItemMaybe.Object.ViewModel, args);
        }

        /// <summary>
        /// An empty history gives a Maybe built with no object and no validity flag set.
        /// </summary>
        private Maybe<NavigationItem<TViewModel>> GetCurrentNavigationStackItemMaybe()
        {
            if (!NavigationStack.Any())
            {
                return new MaybeBuilder<NavigationItem<TViewModel>>().Build();
            }
            return new MaybeBuilder<NavigationItem<TViewModel>>().WithIsValid(true).WithWrappedObject(NavigationStack.Last()).Build();

        }

        public Maybe<TViewModel> GetCurrentViewModelMaybe()
        {
            if (!NavigationStack.Any())
            {
                return new MaybeBuilder<TViewModel>().Build();
            }
            NavigationItem<TViewModel> currentNavigationItem = NavigationStack.Last();
            return new MaybeBuilder<TViewModel>().WithIsValid(true).WithWrappedObject(currentNavigationItem.ViewModel).Build();
        }

        /// <summary>
        /// Returns an invalid Maybe on an empty history or missing args, logging an error for
        /// missing args; otherwise it returns the stored mode.
        /// </summary>
        public Maybe<NavigationMode> GetNavigationModeUsedToNavigateToCurrentViewModel()
        {
            Maybe<NavigationItem<TViewModel>> navigationItemMaybe = GetCurrentNavigationStackItemMaybe();
            if (!navigationItemMaybe)
            {
                return new MaybeBuilder<NavigationMode>().Build();
            }
            BaseNavigationArgs navigationItemNavigationArgs = navigationItemMaybe.Object.NavigationArg;
            if (navigationItemNavigationArgs == null)
            {
                Log.Error("Cannot resolve navigation mode as NavigationArgs are not set, but have to be");
                return new MaybeBuilder<NavigationMode>().Build(); ;
            }
            NavigationMode navigationMode = navigationItemNavigationArgs.NavigationMode;
            return new MaybeBuilder<NavigationMode>().WithIsValid(true).WithWrappedObject(navigationMode).Build();
        }

        #endregion
        
        private void HandleOnNavigatedFrom()
        {
            if (!NavigationStack.Any())
            {
                return;
            }
            // Last() is the newest history item, the one being left.
            var itemNavigatedFrom = NavigationStack.Last().ViewModel as INavigateable;
            if (itemNavigatedFrom == null)
            {
                return;
            }
            // NavigateFrom always receives null args.
            itemNavigatedFrom.NavigateFrom(null);
        }

        private void OnNotifyCurrentViewModelChanged(TViewModel viewModel)
        {
            if (OnCurrentViewModelChanged == null)
            {
                return;
            }
            OnCurrentViewModelChanged(this, viewModel);
        }

        #region final cleanup

        /// <summary>
        /// Ignores an empty history instead of letting LinkedList.RemoveLast throw.
        /// </summary>
        private void RemoveLastNavigationItemFromNavigationStack()
        {
            if (!NavigationStack.Any())
            {
                return;
            }
            NavigationStack.RemoveLast();
        }

        #endregion

        #region modal navigation
        
        public virtual async Task BackModal()
        {
            // Unlike BackAsync, the history entry is dropped (and a parked item possibly restored)
            // before the modal pop, and NavigateFrom is not called.
            HandleRemoveCurrentNavigationItemAsItIsNavigatedFrom();
            await NavigationOnPlatform.BackModal();
            NotifyCurrentViewModelChanged();
        }

        public virtual async Task BackModal(BaseNavigationArgs args)
        {
            // The args go to the item on top of the history after the modal pop, then listeners
            // are notified again.
            await BackModal();
            HandleNavigateToAfterNavigatingBack(args);
            NotifyCurrentViewModelChanged();
        }
        
        #endregion
    }
}

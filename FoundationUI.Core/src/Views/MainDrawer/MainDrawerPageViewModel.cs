using System;
using System.Collections.Generic;
using System.Linq;
using Foundation.Core.Ui;
using Foundation.Core.Ui.MVVM;
using Foundation.Core.Ui.Navigation;

namespace FoundationUI.Core.Views.MainDrawer
{
    /// <summary>
    /// View model for the main MasterDetail drawer.
    /// This view model is used to navigate between pages on business level.
    /// It can hold a master page view model and reference a detail View model.
    /// All view models which use the full screen portion of the application should be in this drawer.
    /// </summary>
    public class MainDrawerPageViewModel : PropertyChangedHandlerBase
    {
        private readonly INavigationService<PropertyChangedHandlerBase> _navigationService;
        private readonly ICommandFactoryService _commandFactoryService;
        private MasterPageViewModel _masterPageViewModel;
        private object _detailPage;
        private bool _showMasterPage;
        private string _title;
        private readonly IPlatformNavigationProvider _platformNavigationProvider;
        private readonly IFormsPageCache _formsPageCache;
        private Action<MasterPageItem> _onSelectMasterPageItem;
        private bool _isRestoringSelection;

        /// <summary>
        /// Raised with the new ShowMasterPage value each time it is set.
        /// </summary>
        public event EventHandler<bool> OnViewModelAppearing;

        /// <summary>
        /// ViewModel for the master page.
        /// </summary>
        public MasterPageViewModel MasterPageViewModel
        {
            get => _masterPageViewModel;
            set => SetValue(ref _masterPageViewModel, value);
        }

        /// <summary>
        /// The shared toolbar ViewModel for all drawer items.
        /// </summary>
        public ToolbarViewModel ToolbarViewModel { get; set; }

        /// <summary>
        /// The current page of the detail page.
        /// E.g. a NavigationPage, containing further view models for other then screens with master / detail relation.
        /// </summary>
        public object DetailPage
        {
            get => _detailPage;
            set => SetValue(ref _detailPage, value);
        }

        /// <summary>
        /// OnAppearing fires on every set, even when the value does not change.
        /// </summary>
        public bool ShowMasterPage
        {
            get => _showMasterPage;
            set
            {
                this.SetValue(ref _showMasterPage, value);
                this.OnAppearing(value);
            }
        }

        /// <summary>
        /// The title for the MasterDetail screen. It is used in the toolbar of the MasterDetail screen.
        /// </summary>
        public string Title
        {
            get => _title;
            set => SetValue(ref _title, value);
        }

        public MainDrawerPageViewModel(
            INavigationService<PropertyChangedHandlerBase> navigationService,
            ICommandFactoryService commandFactoryService,
            IPlatformNavigationProvider platformNavigationProvider,
            IFormsPageCache formsPageCache)
        {
            _platformNavigationProvider = platformNavigationProvider;
            _formsPageCache = formsPageCache;
            _commandFactoryService = commandFactoryService;
            _navigationService = navigationService;
        }

        /// <summary>
        /// For the given mastepage items this method creates a suitable master page view model.
        /// </summary>
        /// <param name="masterPageItems"></param>
        public void InitMasterPageItems(IEnumerable<MasterPageItem> masterPageItems)
        {
            // init view model of master page
            this.MasterPageViewModel = new MasterPageViewModelBuilder()
                .WithMasterPageItems(masterPageItems)
                .WithSelectedItem(masterPageItems.First())
                .WithListenerForSelectedItem(OnSelectedItemChanged)
                .WithCommandFactoryService(_commandFactoryService)
                .Build();

            MasterPageItem selectedMasterPageItem = this.MasterPageViewModel.SelectedItem;

            // Called directly because the builder sets SelectedItem before any listener is
            // attached.
            SetDetailPage(selectedMasterPageItem);
            SelectMasterPageItem(selectedMasterPageItem);
            InitSelectedItem();
        }

        /// <summary>
        /// Rebuilds the master page view model from the given items, keeping the selected item
        /// (matched by title) and the detail page as they are.
        /// </summary>
        public void BuildMasterPageViewModel(IEnumerable<MasterPageItem> masterPageItems)
        {
            var items = masterPageItems.ToList();
            string selectedTitle = this.MasterPageViewModel?.SelectedItem?.Title;
            MasterPageItem selectedItem = items.FirstOrDefault(item => Equals(item.Title, selectedTitle)) ?? items.FirstOrDefault();
            if (selectedItem != null)
            {
                selectedItem.IsSelected = true;
            }

            this.MasterPageViewModel = new MasterPageViewModelBuilder()
                .WithMasterPageItems(items)
                .WithSelectedItem(selectedItem)
                .WithListenerForSelectedItem(OnSelectedItemChanged)
                .WithCommandFactoryService(_commandFactoryService)
                .Build();
        }

        /// <summary>
        /// Sets the one callback told about each item that becomes selected, before its view model hears of the navigation;
        /// a later call replaces it.
        /// </summary>
        public void OnSelectMasterPageItem(Action<MasterPageItem> onSelectMasterPageItem)
        {
            _onSelectMasterPageItem = onSelectMasterPageItem;
        }

        /// <summary>
        /// Reapplies the selection. Setting SelectedItem raises the change event, which also runs
        /// OnSelectedItemChanged.
        /// </summary>
        private void InitSelectedItem()
        {
            var pageItems = this.MasterPageViewModel.MasterPageItems;

            MasterPageItem selectedItem = pageItems.FirstOrDefault(item => item.IsSelected);

            if (selectedItem == null)
            {
                this.MasterPageViewModel.SelectedItem = this.MasterPageViewModel.MasterPageItems.FirstOrDefault();
            }
            else
            {
                // Matches by Title, so items with the same title resolve to the first one.
                this.MasterPageViewModel.SelectedItem = this.MasterPageViewModel.MasterPageItems.FirstOrDefault(item => Equals(item.Title, selectedItem.Title));
            }
        }

        /// <summary>
        /// Order: close the drawer, notify and deselect the old items, then show the new page and
        /// select the new item.
        /// </summary>
        private void OnSelectedItemChanged(object sender, MasterPageItem e)
        {
            if (_isRestoringSelection)
            {
                return;
            }

            HideMasterPage();

            // execute navigatefrom for all previous selected items and deselect all previous selected master page items other then new selected item
            MasterPageItem selectedPageItem = this.MasterPageViewModel.SelectedItem;
            if (selectedPageItem?.CustomNavigation != null)
            {
                _onSelectMasterPageItem?.Invoke(selectedPageItem);
                selectedPageItem.CustomNavigation();

                // The shown page stays selected, so the item can be chosen again.
                MasterPageItem shownItem = this.MasterPageViewModel.MasterPageItems.FirstOrDefault(item => item.IsSelected);
                _isRestoringSelection = true;
                this.MasterPageViewModel.SelectedItem = shownItem;
                _isRestoringSelection = false;
                return;
            }

            ResetSelectionStateOfPreviousSelectedItems(this.MasterPageViewModel.MasterPageItems, selectedPageItem);

            SetDetailPage(selectedPageItem);
            SelectMasterPageItem(selectedPageItem);
        }

        /// <summary>
        /// Throws when the item is null. The cache supplies the page object for the item's view
        /// model.
        /// </summary>
        private void SetDetailPage(MasterPageItem selectedPageItem)
        {
            PropertyChangedHandlerBase selectedPageItemViewModel = selectedPageItem.ViewModel;
            object navigationPage = _formsPageCache.GetNavigationPageForViewModel(selectedPageItemViewModel);
            this.DetailPage = navigationPage;

            // pass also navigation information to the platform navigation
            _platformNavigationProvider.SetCurrentNavigation(navigationPage);
        }

        private void HideMasterPage()
        {
            this.ShowMasterPage = false;
        }

        /// <summary>
        /// Returns early when the item is already selected, so NavigatedTo and the stack push
        /// happen once per selection and not for repeated events.
        /// </summary>
        private void SelectMasterPageItem(MasterPageItem pageToBeSelected)
        {
            if (pageToBeSelected == null || pageToBeSelected.IsSelected)
            {
                return;
            }

            pageToBeSelected.IsSelected = true;
            this.Title = pageToBeSelected.Title;
            _onSelectMasterPageItem?.Invoke(pageToBeSelected);

            // inform view model about navigation
            var pageToBeSelectedViewModelAsNavigateable = pageToBeSelected.ViewModel as INavigateable;
            if (pageToBeSelectedViewModelAsNavigateable == null)
            {
                return;
            }

            pageToBeSelectedViewModelAsNavigateable.NavigatedTo(null);

            _navigationService.AddToNavigationStack(pageToBeSelected.ViewModel);
        }

        /// <summary>
        /// NavigateFrom is called before IsSelected is cleared. Items are compared with Equals,
        /// which here is reference equality unless overridden.
        /// </summary>
        private static void ResetSelectionStateOfPreviousSelectedItems(IEnumerable<MasterPageItem> masterPageItems, MasterPageItem pageItemToSelect)
        {
            if (masterPageItems == null)
            {
                return;
            }

            // Deselect all master page items other then new selected item
            foreach (var otherPageItem in masterPageItems
                .Where(item => !Equals(item, pageItemToSelect))
                .Where(item => item.IsSelected))
            {
                var otherViewModelAsNavigateable = otherPageItem.ViewModel as INavigateable;
                otherViewModelAsNavigateable?.NavigateFrom(null);
                otherPageItem.IsSelected = false;
            }
        }

        public void OnAppearing(bool value)
        {
            OnViewModelAppearing?.Invoke(this, value);
        }
    }
}

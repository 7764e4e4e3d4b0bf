using System.Linq;
using Microsoft.Extensions.Logging;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace FoundationUI.Core.Views.MainDrawer
{
    public partial class MainDrawerPage : MasterDetailPage
    {
        /// <summary>
        /// Default menu color is opaque; the first hex pair is alpha in Xamarin.Forms' eight-digit
        /// form.
        /// </summary>
        public static readonly BindableProperty MenuBackgroundColorProperty = BindableProperty.Create(
            nameof(MenuBackgroundColor),
            typeof(Color),
            typeof(MainDrawerPage),
            Color.FromHex("FFD60925"),
            BindingMode.TwoWay);

        public Color MenuBackgroundColor
        {
            get => (Color)GetValue(MenuBackgroundColorProperty);

            set => SetValue(MenuBackgroundColorProperty, value);
        }

        private readonly ILogger<MainDrawerPage> _logger;

        public MainDrawerPage()
        {
            InitializeComponent();
        }

        public MainDrawerPage(ILogger<MainDrawerPage> logger) : this()
        {
            _logger = logger;
        }

        /// <summary>
        /// Throws if the menu has no items, since First() is used. Setting SelectedItem raises
        /// SelectedMasterPageItemChanged even when the same item is set again.
        /// </summary>
        public void InitFromViewModel(MainDrawerPageViewModel mainDrawerViewModel)
        {
            this.BindingContext = mainDrawerViewModel;
            MasterPageViewModel masterPageViewModel = mainDrawerViewModel.MasterPageViewModel;
            masterPageViewModel.SelectedItem = masterPageViewModel.MasterPageItems.First();
        }

        /// <summary>
        /// Write-only hook for the binding behaviour. Anything that is not a NavigationPage is
        /// ignored, so Detail keeps its previous page.
        /// </summary>
        public Page DetailDrawerPage
        {
            set
            {
                NavigationPage newNavigationPage = value as NavigationPage;
                if(newNavigationPage != null)
                {
                    AddToolbarItems(newNavigationPage);
                    // Order matters: the overlay is taken off the old detail and handlers are
                    // unhooked from it while this.Detail still points to it; assigning Detail
                    // first would make both calls act on the new page.
                    RemoveControlCenterView((this).Detail as NavigationPage);
                    AddControlCenterView(newNavigationPage);
                    ManageEventHandlers(newNavigationPage);

                    var mainDrawerViewModel = this.BindingContext as MainDrawerPageViewModel;
                    // The overlay starts hidden on every newly shown section.
                    if (mainDrawerViewModel?.ToolbarViewModel != null)
                        mainDrawerViewModel.ToolbarViewModel.OverlayVisibility = false;
                    this.Detail = newNavigationPage;
                    _logger?.LogDebug("Detail page set to {Page}", newNavigationPage.CurrentPage?.GetType().Name);
                }
            }
        }

        /// <summary>
        /// Must run before Detail is replaced, so the old page is read from Detail. Unsubscribing
        /// first keeps a page shown again from getting duplicate handlers.
        /// </summary>
        private void ManageEventHandlers(NavigationPage newNavigationPage)
        {
            if (this.Detail is NavigationPage previousNavigationPage)
            {
                previousNavigationPage.PushRequested -= PageOnPushRequested;
                previousNavigationPage.Pushed -= PageOnNavigated;
                previousNavigationPage.PopRequested -= PageOnNavigationRequested;
                previousNavigationPage.Popped -= PageOnNavigated;
            }

            newNavigationPage.PushRequested += PageOnPushRequested;
            newNavigationPage.Pushed += PageOnNavigated;
            newNavigationPage.PopRequested += PageOnNavigationRequested;
            newNavigationPage.Popped += PageOnNavigated;
        }

        /// <summary>
        /// Runs before the pop, so the overlay and toolbar items leave the page that is about to be
        /// removed.
        /// </summary>
        private void PageOnNavigationRequested(object sender, NavigationEventArgs e)
        {
            // get current page and remove toolbar items
            RemoveControlCenterView(sender as NavigationPage);
            (sender as NavigationPage)?.CurrentPage?.ToolbarItems.Clear();
        }

        /// <summary>
        /// A push is requested with the new page already current: the overlay goes as before, and the new page keeps the
        /// toolbar items it brings.
        /// </summary>
        private void PageOnPushRequested(object sender, NavigationEventArgs e)
        {
            RemoveControlCenterView(sender as NavigationPage);
        }

        /// <summary>
        /// Runs after the push or pop. With sub-page overlay enabled the toolbar items are not
        /// re-added here.
        /// </summary>
        private void PageOnNavigated(object sender, NavigationEventArgs e)
        {
            var page = (sender as NavigationPage);

            MainDrawerPageViewModel mainDrawerViewModel = this.BindingContext as MainDrawerPageViewModel;
            if (mainDrawerViewModel?.ToolbarViewModel != null &&
                mainDrawerViewModel.ToolbarViewModel.OverlayViewOnSubPagesEnabled)
            {
                // when there is a page which extends the toolbar in subpage like SearchPage
                // this page should add the Overlay to MainDrawer page, default is false.
                AddControlCenterView(page);
            }
            else
            {
                // Only the root page of the stack (depth 1) gets the shared toolbar items; deeper
                // pages get none.
                if (page != null && page.StackDepth > 1)
                {
                    page.ToolbarItems.Clear();
                }
                else
                {
                    AddToolbarItems(page);
                }
            }
        }

        /// <summary>
        /// Counterpart of AddControlCenterView; uses the same layout rule, child index 1 being a
        /// ContentView.
        /// </summary>
        private void RemoveControlCenterView(NavigationPage page)
        {
            if (page?.CurrentPage is ContentPage contentPageWhichContainsTheGrid)
            {
                if (contentPageWhichContainsTheGrid.Content is MainDrawerOverlayGrid mainDrawerOverlayGrid )
                {
                    if (mainDrawerOverlayGrid.Children.Count > 1 &&
                        mainDrawerOverlayGrid.Children[1] is ContentView)
                    {
                        (mainDrawerOverlayGrid.Children[1] as ContentView).Content = null;

                        // When the overlay follows sub-pages, it is also hidden on removal so it
                        // does not reappear visible on the next page.
                        MainDrawerPageViewModel mainDrawerViewModel = this.BindingContext as MainDrawerPageViewModel;
                        // ToolbarViewModel is null-checked here, like in the other methods.
                        if (mainDrawerViewModel?.ToolbarViewModel != null &&
                            mainDrawerViewModel.ToolbarViewModel.OverlayViewOnSubPagesEnabled)
                        {
                            mainDrawerViewModel.ToolbarViewModel.OverlayVisibility = false;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Puts the shared overlay into slot 1 of the current page's overlay grid. Silently does
        /// nothing if the page does not follow that layout.
        /// </summary>
        private void AddControlCenterView(NavigationPage navigationPage)
        {
            // get the MainDRawerPageViewModel view model, we need to do that in order to set in the overlay Grid the OverlayView.
            MainDrawerPageViewModel viewModel = this.BindingContext as MainDrawerPageViewModel;
            if (viewModel == null)
            {
                return;
            }

            if (viewModel.ToolbarViewModel != null)
            {
                // a content page should be in the NavigationPage's current page.
                if (navigationPage?.CurrentPage is ContentPage contentPageWhichContainsTheGrid)
                {
                    // the content of the current page should always be a grid in the iOS xaml.
                    if (contentPageWhichContainsTheGrid.Content is MainDrawerOverlayGrid mainDrawerOverlayGrid)
                    {
                        // control center is always the second item in the grid.
                        if (mainDrawerOverlayGrid.Children.Count > 1 &&
                            mainDrawerOverlayGrid.Children[1] is ContentView)
                        {
                            (mainDrawerOverlayGrid.Children[1] as ContentView).Content = viewModel.ToolbarViewModel.OverlayView;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Clearing first keeps items from being added twice when the same page is shown again.
        /// Nothing happens when no toolbar items are set.
        /// </summary>
        private void AddToolbarItems(Page page)
        {
            MainDrawerPageViewModel mainDrawerViewModel = this.BindingContext as MainDrawerPageViewModel;
            var toolbarItems = mainDrawerViewModel?.ToolbarViewModel?.ToolbarItems;
            if (toolbarItems != null)
            {
                page.ToolbarItems.Clear();
                foreach (var toolbarItem in toolbarItems)
                {
                    page.ToolbarItems.Add(toolbarItem);
                }
            }
        }
    }
}

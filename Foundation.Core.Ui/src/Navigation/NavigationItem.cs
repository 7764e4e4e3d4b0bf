/*
 * Pairs a view model with the navigation args used to reach it, forming one entry of the
 * navigation history.
 */
namespace Foundation.Core.Ui.Navigation
{
    public class NavigationItem<TViewModel>
    {
        public TViewModel ViewModel { get; private set; }

        public BaseNavigationArgs NavigationArg { get; set; }

        public NavigationItem(TViewModel viewModel)
        {
            ViewModel = viewModel;
        }

        public override string ToString()
        {
            return string.Format("ViewModel: {0} NavigationArg: {1}", ViewModel, NavigationArg);
        }
    }
}

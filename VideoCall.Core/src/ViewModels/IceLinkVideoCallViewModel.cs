/*
 * View model for the IceLink call page; both navigation callbacks are empty, so it holds no state.
 */
using Xamarin.Forms;

using Foundation.Core.Ui.Navigation;
using Foundation.Core.Ui.MVVM;

namespace VideoCall.Core.ViewModels
{
    public class IceLinkVideoCallViewModel : PropertyChangedHandlerBase, INavigateable
    {

        public void NavigatedTo(BaseNavigationArgs arg)
        {
        }

        public void NavigateFrom(BaseNavigationArgs arg)
        {
        }
    }
}

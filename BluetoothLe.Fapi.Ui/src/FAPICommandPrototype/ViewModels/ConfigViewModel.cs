/*
 * An empty view model that only takes part in navigation; both navigation hooks do nothing.
 */
using Foundation.Core.Ui.MVVM;
using Foundation.Core.Ui.Navigation;

namespace BluetoothLe.Fapi.Ui.FAPICommandPrototype.ViewModels
{
    public class ConfigViewModel : PropertyChangedHandlerBase, INavigateable
    {

        public void NavigatedTo(BaseNavigationArgs arg)
        {
        }

        public void NavigateFrom(BaseNavigationArgs arg)
        {
        }
    }
}

/*
 * Keeps the hearing system passed as the navigation payload. A payload of any other type leaves
 * the stored system unchanged, and navigating away does nothing.
 */
using BleWrapper.Core.Contracts;
using Foundation.Core.BusinessLayer;
using Foundation.Core.Ui.MVVM;
using Foundation.Core.Ui.Navigation;

namespace BleWrapper.Ui
{
    public class VolumeControlViewModel : PropertyChangedHandlerBase, INavigateable
    {
        private IBleHearingSystem _bleHearingSystem;

        public void NavigatedTo(BaseNavigationArgs arg)
        {
            if (arg.Payload is IBleHearingSystem hearingSystem)
            {
                _bleHearingSystem = hearingSystem;
            }
        }

        public void NavigateFrom(BaseNavigationArgs arg)
        {
        }
    }
}

/*
 * Defines a navigable video call view model whose navigation hooks do nothing. The bootstrapper
 * registers it and maps it to its page.
 */
using Foundation.Core.BusinessLayer.Logger;
using Foundation.Core.BusinessLayer.ServiceLocator;
using Foundation.Core.Ui.MVVM;
using Foundation.Core.Ui.Navigation;

namespace VideoCall.ViewModels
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

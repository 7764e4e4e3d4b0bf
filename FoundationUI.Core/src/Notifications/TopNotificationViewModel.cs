/*
 * A notification view model whose type is fixed to Top; like the centered variant, the constructor
 * stores the command factory and holds the view resolver only through a weak reference.
 */
using System;
using Foundation.Core.Ui.MVVM;
using Foundation.Core.Ui.Navigation;

namespace FoundationUI.Core.Notifications
{
    public class TopNotificationViewModel : NotificationViewModel
    {
        public TopNotificationViewModel(ICommandFactoryService commandFactoryService, IResolveViewForViewModelService resolveViewForViewModelService)
        {
            CommandFactoryService = commandFactoryService;
            _weakResolveViewForViewModelService = new WeakReference<IResolveViewForViewModelService>(resolveViewForViewModelService);
            NotificationType = NotificationType.Top;
        }
    }
}

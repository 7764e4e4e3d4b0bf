/*
 * A notification view model whose type is fixed to Centered; the constructor stores the command
 * factory used for footer commands and keeps the view resolver only through a weak reference.
 */
using System;
using Foundation.Core.BusinessLayer.ServiceLocator;
using Foundation.Core.Ui.MVVM;
using Foundation.Core.Ui.Navigation;

namespace FoundationUI.Core.Notifications
{
    public class CenteredNotificationViewModel : NotificationViewModel
    {
        public CenteredNotificationViewModel(ICommandFactoryService commandFactoryService, IResolveViewForViewModelService resolveViewForViewModelService)
        {
            CommandFactoryService = commandFactoryService;
            _weakResolveViewForViewModelService = new WeakReference<IResolveViewForViewModelService>(resolveViewForViewModelService);
            NotificationType = NotificationType.Centered;
        }
    }
}

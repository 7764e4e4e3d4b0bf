/*
 * A Xamarin.Forms trigger action that rebuilds a NotificationView's content area from its binding
 * context. It stops quietly if any link is missing; otherwise it clears the content layout and
 * adds one resolved, bound view per content view model, in enumeration order.
 */
using Foundation.Core.Ui.MVVM;
using Foundation.Core.Ui.Navigation;
using Xamarin.Forms;

namespace FoundationUI.Core.Notifications
{
    public class NotificationChangedTriggerAction : TriggerAction<NotificationView>
    {
        protected override void Invoke(NotificationView sender)
        {
            if (sender == null)
                return;

            var bindingContext = sender.BindingContext;
            if (bindingContext == null)
                return;

            // A TopNotificationViewModel context fails this cast, so the action does nothing for
            // top notifications.
            var viewModel = bindingContext as CenteredNotificationViewModel;
            if (viewModel == null)
                return;

            var contentViewModels = viewModel.ContentViewModels;
            if (contentViewModels == null)
                return;

            var resolver = viewModel.ResolveViewForViewModelService;
            if (resolver == null)
                return;

            var contentLayout = sender.ContentLayout;
            if (contentLayout == null)
                return;

            // Clearing first keeps repeated invocations from stacking duplicate views.
            contentLayout.Children.Clear();

            foreach (var cvm in contentViewModels)
            {
                var view = (View) resolver.CreateForViewModel<View, PropertyChangedHandlerBase>(cvm);
                view.BindingContext = cvm;

                var contentView = view;
                contentLayout.Children.Add(contentView);
            }
        }
    }
}

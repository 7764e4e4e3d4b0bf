/*
 * Plain mutable holder for a notification's header, cancel and do buttons with their actions, and
 * content view models; it invokes none of the actions itself.
 */
using System;
using System.Collections.Generic;
using Foundation.Core.Ui.MVVM;

namespace DRALADEX.Core.Notifications
{
    /// <summary>
    /// The content an <see cref="RtNotificationViewModelGenericBuilder"/> collects before it enqueues a notification.
    /// </summary>
    public class Notification
    {
        public string HeaderImageSource { get; set; }

        public string HeaderTitle { get; set; }

        public Action CancelAction { get; set; }

        public Action DoAction { get; set; }

        public bool IsFooterVisible { get; set; }

        public string CancelButtonTitle { get; set; }

        public string DoButtonTitle { get; set; }

        /// <summary>
        /// Get-only and created empty, so it is never null and callers add to this list instead of
        /// replacing it.
        /// </summary>
        public List<PropertyChangedHandlerBase> ContentViewModels { get; } = new List<PropertyChangedHandlerBase>();
    }
}

/*
 * Exposes push and pop notifications as settable handler properties rather than events.
 */
namespace Foundation.Core.Ui.Navigation
{
    using System;

    public interface IPlatformNavigationEventProvider
    {
        EventHandler NavigationPushed { get; set; }

        EventHandler NavigationPopped { get; set; }
    }
}

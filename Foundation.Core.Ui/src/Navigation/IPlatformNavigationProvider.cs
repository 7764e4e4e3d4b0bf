/*
 * Tracks the current Xamarin.Forms navigation page, set from a raw object, a NavigationPage or a
 * page to wrap, and declares NavigationPageChanged.
 */
using System;
using Xamarin.Forms;

namespace Foundation.Core.Ui.Navigation
{
    public interface IPlatformNavigationProvider
    {
        void SetCurrentNavigation(object navigationPage);
        void SetCurrentNavigation(NavigationPage navigationPage);
        void SetCurrentNavigation(Page pageToBeWrappedByNavigationPage);
        NavigationPage GetCurrentNavigationPage();

        event EventHandler<Page> NavigationPageChanged;
    }
}

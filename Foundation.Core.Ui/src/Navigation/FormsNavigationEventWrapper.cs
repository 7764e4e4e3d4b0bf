/*
 * Relays push and pop events of a Xamarin.Forms NavigationPage to plain EventHandler delegates.
 * SetupFromNavigationPage subscribes the handlers, which re-raise each event with this wrapper as
 * sender and EventArgs.Empty, dropping the page details.
 */
using System;
using Xamarin.Forms;

namespace Foundation.Core.Ui.Navigation
{
    public class FormsNavigationEventWrapper : IFormsNavigationEventWrapper, IPlatformNavigationEventProvider
    {
        #region Implementation of IPlatformNavigationEventProvider

        public EventHandler NavigationPushed { get; set; }

        public EventHandler NavigationPopped { get; set; }

        #endregion

        #region Implementation of IFormsNavigationEventWrapper

        public virtual void OnNavigationPushed(object sender, NavigationEventArgs pushedEventArgs)
        {
            // The delegate stays null until a subscriber adds one, so raising is skipped then.
            if (NavigationPushed == null)
            {
                return;
            }
            NavigationPushed(this, EventArgs.Empty);
        }

        public virtual void OnNavigationPopped(object sender, NavigationEventArgs pushedEventArgs)
        {
            if (NavigationPopped == null)
            {
                return;
            }
            NavigationPopped(this, EventArgs.Empty);
        }

        public void SetupFromNavigationPage(NavigationPage navigationPage)
        {
            if (navigationPage == null)
            {
                return;
            }

            navigationPage.Pushed += OnNavigationPushed;
            navigationPage.Popped += OnNavigationPopped;
            // PoppedToRoot goes to the same pop handler. Calling this twice for one page
            // subscribes twice, and each event is then relayed twice.
            navigationPage.PoppedToRoot += OnNavigationPopped;
        }
        #endregion
    }
}

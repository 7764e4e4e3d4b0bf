/*
 * Extends the push and pop handler provider with setup from a Xamarin.Forms NavigationPage.
 */
namespace Foundation.Core.Ui.Navigation
{
    using Xamarin.Forms;

    public interface IFormsNavigationEventWrapper : IPlatformNavigationEventProvider
    {
        void SetupFromNavigationPage(NavigationPage navigationPage);
    }
}

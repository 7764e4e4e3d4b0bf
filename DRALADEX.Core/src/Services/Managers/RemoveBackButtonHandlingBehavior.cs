/*
 * Strips behaviors from every page on the main navigation page's stack, matching them by the type
 * name's ending rather than by a type.
 */
using System.Linq;
using Xamarin.Forms;

namespace DRALADEX.Core.Services.Managers
{
    /// <inheritdoc />
    public class RemoveBackButtonHandlingBehavior : IRemoveBackButtonHandlingBehavior
    {
        private const string BackButtonHandlingBehaviorName = "BackButtonHandlingBehavior";

        /// <inheritdoc />
        public void RemoveBackButtonHandlingBehaviorFromPreviousPages()
        {
            // Does nothing when there is no app or the main page is not a navigation page.
            if (!(Application.Current?.MainPage is NavigationPage navigationPage))
            {
                return;
            }

            foreach (Page page in navigationPage.Navigation.NavigationStack)
            {
                // ToList copies the matches first, so removing them does not change the collection
                // being enumerated.
                foreach (Behavior behavior in page.Behaviors
                             .Where(behavior => behavior.GetType().Name.EndsWith(BackButtonHandlingBehaviorName))
                             .ToList())
                {
                    page.Behaviors.Remove(behavior);
                }
            }
        }
    }
}

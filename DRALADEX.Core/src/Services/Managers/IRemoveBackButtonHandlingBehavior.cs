namespace DRALADEX.Core.Services.Managers
{
    /// <summary>
    /// Takes the back button handling behaviors off the pages of the current navigation stack before
    /// the main page is replaced, so a page that leaves the screen stops handling the back button.
    /// </summary>
    public interface IRemoveBackButtonHandlingBehavior
    {
        /// <summary>
        /// Removes the back button handling behaviors from the pages of the current navigation page.
        /// </summary>
        void RemoveBackButtonHandlingBehaviorFromPreviousPages();
    }
}

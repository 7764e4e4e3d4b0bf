using DRALADEX.Core.BusinessLayer;

namespace DRALADEX.Core.ViewModels
{
    /// <summary>
    /// A home tab's view model: the home screen updates the shown tab, forwards the hearing
    /// system's notifications to it and tells it when the user switches away.
    /// </summary>
    public abstract class TabContentViewModel : BaseViewModel, ITabContentViewModel
    {
        public abstract void Update();

        public abstract void NotificationReceived(object notification);

        /// <summary>
        /// Called when another tab is selected; nothing by default.
        /// </summary>
        public virtual void NavigatedFromTab()
        {
        }
    }
}

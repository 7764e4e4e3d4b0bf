namespace DRALADEX.Core.BusinessLayer
{
    #region ITabContentViewModel

    // These methods define what would be required to manage tabbed content
    public interface ITabContentViewModel
    {
        /// <summary>
        /// For populating page
        /// </summary>
        void Update();

        /// <summary>
        /// For updating tab based on notification sent
        /// </summary>
        void NotificationReceived(object notification);
    }

    #endregion ITabContentViewModel
}

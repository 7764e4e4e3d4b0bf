namespace DRALADEX.Core.Views.Utilities
{
    // When you change the enumeration you will have to update the index used in the app
    // in AppRoutArgs and RemoteFittingDeeplinkHandler, MainTabbedViewModel
    // In documentation for deep links
    public enum Tab
    {
        /// <summary>
        /// Members take implicit values from 0 upward in declaration order, so Volume is 0 and
        /// DirectionalHearing is 9; inserting or reordering shifts every later index that deep
        /// links and tab routing rely on.
        /// </summary>
        Volume,
        CrosBiCros,
        Audiologist,
        Training,
        Statistics,
        Settings,
        Tinnitus,
        SoundBalance,
        Streaming,
        /// <summary>
        /// Add new tabs after this member so existing indexes stay valid.
        /// </summary>
        DirectionalHearing
    }
}

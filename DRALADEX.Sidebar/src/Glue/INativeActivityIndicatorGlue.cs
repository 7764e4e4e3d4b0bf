namespace DRALADEX.Sidebar.Glue
{
    /// <summary>
    /// The app's loading indicator, shown while the sidebar waits on the hearing aids.
    /// </summary>
    public interface INativeActivityIndicatorGlue
    {
        void ShowLoadingView(string message, bool pageInitializationRequired);

        void DismissLoadingView();
    }
}

namespace DRALADEX.Navigation.MainDrawer
{
    /// <summary>
    /// The drawer overlay grid under the name the app's pages import; the drawer page finds it as
    /// the foundation's overlay grid.
    /// </summary>
    public class MainDrawerOverlayGrid : FoundationUI.Core.Views.MainDrawer.MainDrawerOverlayGrid
    {
    }
}

/*
 * Empty Grid subtype; MainDrawerPage looks for it as page content to host overlays.
 */
using Xamarin.Forms;

namespace FoundationUI.Core.Views.MainDrawer
{
    public class MainDrawerOverlayGrid : Grid
    {
    }
}

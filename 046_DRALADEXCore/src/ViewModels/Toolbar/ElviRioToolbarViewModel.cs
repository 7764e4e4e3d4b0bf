using System.Collections.Generic;
using FoundationUI.Core.Views.MainDrawer;
using Xamarin.Forms;

namespace DRALADEX.Core.ViewModels.Toolbar
{
    /// <summary>
    /// The drawer's toolbar: starts with no items; the toolbar modifiers add and remove the
    /// assistant icon by replacing the list. Its overlay, which the drawer hides on every section it shows, is empty.
    /// </summary>
    public class ElviRioToolbarViewModel : ToolbarViewModel
    {
        public ElviRioToolbarViewModel()
        {
            ToolbarItems = new List<ToolbarItem>();
            OverlayView = new ContentView();
        }
    }
}

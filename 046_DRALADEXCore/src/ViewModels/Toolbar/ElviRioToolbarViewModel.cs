using System.Collections.Generic;
using FoundationUI.Core.Views.MainDrawer;
using Xamarin.Forms;

namespace DRALADEX.Core.ViewModels.Toolbar
{
    /// <summary>
    /// The drawer's toolbar: starts with no items; the toolbar modifiers add and remove the
    /// assistant icon by replacing the list.
    /// </summary>
    public class ElviRioToolbarViewModel : ToolbarViewModel
    {
        public ElviRioToolbarViewModel()
        {
            ToolbarItems = new List<ToolbarItem>();
        }
    }
}

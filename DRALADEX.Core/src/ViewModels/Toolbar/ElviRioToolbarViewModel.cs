using System.Collections.Generic;
using Component.Contracts;
using Component.Core.Forms.Views;
using DRALADEX.Core.ViewModels.ControlCenter;
using DRALADEX.Core.Views.ControlCenter;
using FoundationUI.Core.Views.MainDrawer;
using Xamarin.Forms;

namespace DRALADEX.Core.ViewModels.Toolbar
{
    /// <summary>
    /// The drawer's toolbar: starts with the item that expands the overlay; the toolbar modifiers add and remove the
    /// assistant icon by replacing the list. Its overlay, which the drawer hides on every section it shows, is the
    /// control center (the aids' battery and connection); the expand item shows and hides it.
    /// </summary>
    public class ElviRioToolbarViewModel : ToolbarViewModel
    {
        private readonly ControlCenterViewModel _controlCenter;

        public ElviRioToolbarViewModel(ControlCenterViewModel controlCenter, ILocalizationService localizationService)
        {
            _controlCenter = controlCenter;
            OverlayView = new MauiPageView(new ControlCenterView(controlCenter));
            ToolbarItems = new List<ToolbarItem>
            {
                new ToolbarItem
                {
                    Text = localizationService.GetLocalizedString("StatusWindow_Title"),
                    IconImageSource = "battery_unknow_white",
                    AutomationId = "TA-ExpandToolbarItem",
                    Command = new Xamarin.Forms.Command(OnExpandItemClicked)
                }
            };
        }

        private async void OnExpandItemClicked()
        {
            OverlayVisibility = !OverlayVisibility;
            if (OverlayVisibility)
            {
                await _controlCenter.OnExpanded();
            }
        }
    }
}

using System.Collections.Generic;
using Foundation.Core.Ui.MVVM;
using Xamarin.Forms;

namespace FoundationUI.Core.Views.MainDrawer
{
    /// <summary>
    /// Each MainDrawer screen can provide his own toolbar view model.
    /// You can use this toolbar view model to update the toolbar options of the MainDrawer.
    /// The MainDrawer can decide how it handles the toolbar view model, in iOS as an example
    /// it injects it into the ToolbarItems of the Forms page.
    /// You can have default items which will be injected in all sub pages or 
    /// can have overlay view item which will be shown on top level navigation page.
    /// </summary>
    public abstract class ToolbarViewModel : PropertyChangedHandlerBase
    {
        /// <summary>
        /// The toolbar items for the main drawer.
        /// </summary>
        public IEnumerable<ToolbarItem> ToolbarItems { get; set; }

        /// <summary>
        /// The overlay view.
        /// This is a special view. It is added in the iOS top level navigation page only.
        /// </summary>
        public View OverlayView { get; set; }

        /// <summary>
        /// Adds the overlay view also on every sub page. Default here is false.
        /// </summary>
        public bool OverlayViewOnSubPagesEnabled { get; set; }

        /// <summary>
        /// The visibility of the overlay view.
        /// </summary>
        public bool OverlayVisibility
        {
            // Throws when OverlayView is null.
            get
            {
                return OverlayView.IsVisible;
            }

            set
            {
                // Hidden overlays also stop taking input, so touches pass through to the page
                // below.
                OverlayView.IsVisible = value;
                OverlayView.InputTransparent = !value;

                // OverlayView is placed within an InputTransparentContentView. InputTransparentContentView has to be set as well otherwise the overlayview is reachable despite its invisibility
                if (OverlayView.Parent is ContentView parent)
                    parent.InputTransparent = !value;

                this.NotifyPropertyChange(nameof(OverlayVisibility));
            }
        }
    }
}

using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Controls;
using DRALADEX.Core.Wrappers.ToolbarITemWrapper;

namespace DRALADEX.Core.Services.Toolbar;

public class ModifyToolbarService : IModifyToolbarService
{
    #region addToolbarItem

    /// <summary>
    /// Add expand overlay toolbar item to given tool bar items list.
    /// </summary>
    /// <param name="bindableObject"> binded class </param>
    /// <param name="listOfToolbarItems">list of ToolbarItemWrapper</param>
    /// <param name="path">path for binded image</param>
    public void AddExpandOverlayToolbarItem(object bindableObject, List<ToolbarItemWrapper> listOfToolbarItems, string path)
    {
        // The item is created and added later on the UI thread, so the list does not hold it yet
        // when this method returns; callers must not read the list expecting it right away.
        MainThread.BeginInvokeOnMainThread(() =>
        {
            var toolbarItem = new ToolbarItemWrapper
            {
                BindingContext = bindableObject
            };

            toolbarItem.SetBinding(ToolbarItem.CommandProperty, new Binding("ExpandItemClickedCommand"));
            // The string overload binds the icon to the property named by path on the bound
            // object, not to an image file at that path.
            toolbarItem.SetBinding(ToolbarItem.IconImageSourceProperty, path);
            toolbarItem.AutomationId = "TA-ExpandToolbarItem";

            listOfToolbarItems.Add(toolbarItem);
        });
    }

    /// <summary>
    /// Add tool bar item to given list of tool bar items.
    /// </summary>
    /// <param name="bindableObject"> binded class </param>
    /// <param name="listOfToolbarItems">tool bar items of the navbar</param>
    /// <param name="icon">path to image</param>
    /// <param name="automationId">sutomatisation id</param>
    /// <param name="accessibilityDescription">attribute that is inherited to visual elements to determine the description</param>
    public void AddToolBarItem(object bindableObject, List<ToolbarItemWrapper> listOfToolbarItems, string icon, string automationId,
        BindingBase accessibilityDescription)
    {
        MainThread.BeginInvokeOnMainThread(() =>
        {
          var toolbarItem = new ToolbarItemWrapper
            {
                BindingContext = bindableObject
            };

            toolbarItem.SetBinding(ToolbarItem.IconImageSourceProperty, icon);
            // Every item added here binds to the same command name, so the bound object tells its
            // buttons apart only through its own command handling.
            toolbarItem.SetBinding(ToolbarItem.CommandProperty, "ToolbarItemClickedCommand");
            toolbarItem.AutomationId = automationId;
            // The accessibility name comes from a binding supplied by the caller.
            toolbarItem.SetBinding(AutomationProperties.NameProperty, accessibilityDescription);

            listOfToolbarItems.Add(toolbarItem);
        });
    }
    #endregion
}

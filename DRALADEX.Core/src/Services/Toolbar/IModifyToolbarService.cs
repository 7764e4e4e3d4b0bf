using Microsoft.Maui.Controls;
using DRALADEX.Core.Wrappers.ToolbarITemWrapper;

namespace DRALADEX.Core.Services.Toolbar;

/// <summary>
/// Represents the service which can modify the toolbar of a given bindable object.
/// </summary>
public interface IModifyToolbarService
{
    /// <summary>
    /// Adds the expand overlay toolbar item.
    /// </summary>
    /// <param name="bindableObject">Bindable object.</param>
    /// <param name="listOfToolbarItems">List of toolbar items.</param>
    /// <param name="path">Path.</param>
    void AddExpandOverlayToolbarItem(
        object bindableObject,
        List<ToolbarItemWrapper> listOfToolbarItems,
        string path);

    /// <summary>
    /// Adds the tool bar item.
    /// </summary>
    /// <param name="bindableObject">Bindable object.</param>
    /// <param name="listOfToolbarItems">List of toolbar items.</param>
    /// <param name="icon">Icon.</param>
    /// <param name="automationId">Automation identifier.</param>
    /// <param name="accessibilityDescription">Accessibility description.</param>
    void AddToolBarItem(
        object bindableObject,
        List<ToolbarItemWrapper> listOfToolbarItems,
        string icon,
        string automationId, BindingBase accessibilityDescription);
}

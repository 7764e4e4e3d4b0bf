using Android.Content;
using Android.Views.Accessibility;
using Component.RemoteControl.Helpers;

namespace DRALADEX.Droid.Services.Utilities;

/// <summary>
/// Reads the phone's accessibility state: the screen reader counts as on when an accessibility
/// service runs with touch exploration (TalkBack).
/// </summary>
public class AccessibilityHelper : IAccessibilityHelper
{
    public bool IsAccessibilityEnabled()
    {
        var accessibilityManager = Android.App.Application.Context.GetSystemService(Context.AccessibilityService) as AccessibilityManager;
        return accessibilityManager != null && accessibilityManager.IsEnabled && accessibilityManager.IsTouchExplorationEnabled;
    }
}

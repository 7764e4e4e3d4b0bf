/*
 * Static helpers switch a BlurView on or off. Showing sets a platform-dependent radius, then
 * activates and reveals the view. Hiding deactivates and hides it and makes the blurred content
 * visible again. Both end by invoking the caller's optional animation callback.
 */
using Microsoft.Maui.Controls;
using System.Diagnostics.CodeAnalysis;

namespace DRALADEX.Core.Views.Blur;

/// <summary>
/// Helper class for blur animations on Android and iOS.
/// </summary>
[ExcludeFromCodeCoverage]
public class BlurAnimationHelper
{
    private const int AndroidBlurRadius = 8;
    private const int IosBlurRadius = 25;

    /// <summary>
    /// Shows the blur effect.
    /// </summary>
    public static void ShowBlurEffect(
        View view,
        BlurView blurView,
        View contentToBlur,
        Action animationDelegate)
    {
        if (blurView == null)
        {
            return;
        }

        // Only the exact string "Android" selects 8; every other platform, iOS included, gets 25.
        blurView.BlurRadius = Device.RuntimePlatform == "Android"
            ? AndroidBlurRadius
            : IosBlurRadius;

        blurView.IsActive = true;
        blurView.IsVisible = true;
        animationDelegate?.Invoke();
    }

    /// <summary>
    /// Hides the blur effect.
    /// </summary>
    public static void HideBlurEffect(
        View ctrl,
        BlurView blurView,
        View contentToBlur,
        Action animationDelegate)
    {
        if (blurView != null)
        {
            blurView.IsActive = false;
            blurView.IsVisible = false;
        }

        if (contentToBlur != null)
        {
            contentToBlur.IsVisible = true;
        }

        // The callback runs even when both views are null.
        animationDelegate?.Invoke();
    }
}

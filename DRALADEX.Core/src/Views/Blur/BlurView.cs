using Microsoft.Maui.Controls;
namespace DRALADEX.Core.Views.Blur;

/// <summary>
/// Blur view.
/// </summary>
public class BlurView : ContentView
{
    /// <summary>
    /// Element which should blur.
    /// </summary>
    public static readonly BindableProperty RelatedViewProperty =
        BindableProperty.Create("RelatedView", typeof(View), typeof(BlurView));

    /// <summary>
    /// Element which should blur.
    /// </summary>
    public View RelatedView
    {
        // Null until a view is assigned; the cast fails if a non-View value is stored.
        get => (View)GetValue(RelatedViewProperty);
        set => SetValue(RelatedViewProperty, value);
    }

    /// <summary>
    /// Radius of the blur.
    /// </summary>
    public static readonly BindableProperty BlurRadiusProperty =
        BindableProperty.Create(
            "BlurRadius",
            typeof(double),
            typeof(BlurView),
            10.0);

    /// <summary>
    /// Radius of the blur.
    /// </summary>
    public double BlurRadius
    {
        get => (double)GetValue(BlurRadiusProperty);
        set => SetValue(BlurRadiusProperty, value);
    }

    /// <summary>
    /// Indicates if the blur is active.
    /// </summary>
    public static readonly BindableProperty IsActiveProperty =
        BindableProperty.Create(
            "IsActive",
            typeof(bool),
            typeof(BlurView),
            false);

    /// <summary>
    /// Indicates if the blur is active.
    /// </summary>
    public bool IsActive
    {
        get => (bool)GetValue(IsActiveProperty);
        set => SetValue(IsActiveProperty, value);
    }
}

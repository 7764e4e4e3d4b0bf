/*
 * Builds a vertical stack of an image, a glyph label, a title label and an info label, each bound
 * to one of this view's bindable properties. Three automation id properties write straight through
 * to the image, title and info children, which fields hold for that purpose.
 */
using Microsoft.Maui.Controls;

namespace DRALADEX.Core.Views.OnBoarding;

/// <summary>
/// One feature of an onboarding page: its icon (an image or a font glyph), title and text.
/// </summary>
public class OnboardingCell : ContentView
{
    public static readonly BindableProperty TitleProperty =
        BindableProperty.Create(nameof(Title), typeof(string), typeof(OnboardingCell));

    public static readonly BindableProperty InfoTextProperty =
        BindableProperty.Create(nameof(InfoText), typeof(string), typeof(OnboardingCell));

    public static readonly BindableProperty WidgetImageSourceProperty =
        BindableProperty.Create(nameof(WidgetImageSource), typeof(ImageSource), typeof(OnboardingCell));

    public static readonly BindableProperty WidgetFontIconSourceProperty =
        BindableProperty.Create(nameof(WidgetFontIconSource), typeof(string), typeof(OnboardingCell));

    private readonly Image _image;
    private readonly Label _title;
    private readonly Label _info;

    public OnboardingCell()
    {
        // The chained assignments keep references to the image, title and info children so the
        // automation id properties can reach them after construction. The glyph label gets no
        // field and so no automation id property.
        var image = _image = new Image { HeightRequest = 40 };
        // Bindings with source this read the cell's own properties rather than its inherited
        // BindingContext.
        image.SetBinding(Image.SourceProperty, new Binding(nameof(WidgetImageSource), source: this));
        var fontIcon = new Label();
        // Both icon forms are always in the stack; when the matching property is unset, that child
        // simply stays empty.
        fontIcon.SetBinding(Label.TextProperty, new Binding(nameof(WidgetFontIconSource), source: this));
        var title = _title = new Label();
        title.SetBinding(Label.TextProperty, new Binding(nameof(Title), source: this));
        var info = _info = new Label();
        info.SetBinding(Label.TextProperty, new Binding(nameof(InfoText), source: this));
        // Stack order fixes the layout: image icon, glyph icon, title, then info text.
        Content = new VerticalStackLayout { Children = { image, fontIcon, title, info } };
    }

    public string Title
    {
        get => (string)GetValue(TitleProperty);
        set => SetValue(TitleProperty, value);
    }

    public string InfoText
    {
        get => (string)GetValue(InfoTextProperty);
        set => SetValue(InfoTextProperty, value);
    }

    public ImageSource WidgetImageSource
    {
        get => (ImageSource)GetValue(WidgetImageSourceProperty);
        set => SetValue(WidgetImageSourceProperty, value);
    }

    public string WidgetFontIconSource
    {
        get => (string)GetValue(WidgetFontIconSourceProperty);
        set => SetValue(WidgetFontIconSourceProperty, value);
    }

    /// <summary>
    /// These are plain CLR properties, not bindable ones, so they can be set as literal values but
    /// not bound; the getter reads back the child's current id.
    /// </summary>
    public string TitleAutomationId
    {
        get => _title.AutomationId;
        set => _title.AutomationId = value;
    }

    /// <summary>
    /// Forwards to the info label, which shows InfoText.
    /// </summary>
    public string InfoTestAutomationId
    {
        get => _info.AutomationId;
        set => _info.AutomationId = value;
    }

    /// <summary>
    /// Forwards to the image child, not to the glyph label.
    /// </summary>
    public string WidgetImageSourceAutomationId
    {
        get => _image.AutomationId;
        set => _image.AutomationId = value;
    }
}

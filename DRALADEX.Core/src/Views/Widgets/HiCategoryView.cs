/*
 * Builds a card in code: a vertical stack of an 80-unit-high image, a bold header label and a
 * plain label. Each child binds to one of the view's own bindable properties (source: this), not
 * to its BindingContext. So a page's view model reaches the children only through HeaderText,
 * SubText and ImageIcon, and setting one of these updates its child at once. SetupSelectionView
 * builds on this content.
 */
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;

namespace DRALADEX.Core.Views.Widgets;

/// <summary>
/// A card of an illustration (ImageIcon, tinted TintColor), a header and a sub text.
/// </summary>
public class HiCategoryView : ContentView
{
    /// <summary>
    /// HeaderText and SubText have no default value, so both labels start empty until a value is
    /// set.
    /// </summary>
    public static readonly BindableProperty HeaderTextProperty =
        BindableProperty.Create(nameof(HeaderText), typeof(string), typeof(HiCategoryView));

    public static readonly BindableProperty SubTextProperty =
        BindableProperty.Create(nameof(SubText), typeof(string), typeof(HiCategoryView));

    public static readonly BindableProperty ImageIconProperty =
        BindableProperty.Create(nameof(ImageIcon), typeof(string), typeof(HiCategoryView));

    public static readonly BindableProperty TintColorProperty =
        BindableProperty.Create(nameof(TintColor), typeof(Color), typeof(HiCategoryView), Colors.Transparent);

    public HiCategoryView()
    {
        var image = new Image { HeightRequest = 80 };
        // ImageIcon is a string. The binding's type conversion turns it into the image's source,
        // for example a file name.
        image.SetBinding(Image.SourceProperty, new Binding(nameof(ImageIcon), source: this));
        var header = new Label { FontAttributes = Microsoft.Maui.Controls.FontAttributes.Bold };
        header.SetBinding(Label.TextProperty, new Binding(nameof(HeaderText), source: this));
        var subText = new Label();
        subText.SetBinding(Label.TextProperty, new Binding(nameof(SubText), source: this));
        Content = new VerticalStackLayout { Children = { image, header, subText } };
    }

    public string HeaderText
    {
        get => (string)GetValue(HeaderTextProperty);
        set => SetValue(HeaderTextProperty, value);
    }

    public string SubText
    {
        get => (string)GetValue(SubTextProperty);
        set => SetValue(SubTextProperty, value);
    }

    public string ImageIcon
    {
        get => (string)GetValue(ImageIconProperty);
        set => SetValue(ImageIconProperty, value);
    }

    public Color TintColor
    {
        get => (Color)GetValue(TintColorProperty);
        set => SetValue(TintColorProperty, value);
    }
}

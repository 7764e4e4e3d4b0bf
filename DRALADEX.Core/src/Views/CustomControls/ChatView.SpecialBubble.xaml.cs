/*
 * Registers bindable properties on ChatView for a special chat bubble and builds the template that
 * draws that bubble. The template stacks a styled title above an image inside a fixed-height,
 * clipped PancakeView. The title and image bind by path to the bubble's binding context. That
 * context comes from a template binding on "Parent.BindingContext", and every inner view inherits
 * it.
 */
using System.Windows.Input;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DRALADEX.Core.Views.CustomControls
{
    public partial class ChatView : ContentView
    {
        /// <summary>
        /// Each property is registered with a null default, so an unset value reads back as null.
        /// </summary>
        public static BindableProperty TitleProperty = BindableProperty.Create(nameof(Title), typeof(string), typeof(ChatView), null);
        public static BindableProperty DescriptionProperty = BindableProperty.Create(nameof(Description), typeof(string), typeof(ChatView), null);
        public static BindableProperty ImageUriProperty = BindableProperty.Create(nameof(ImageUri), typeof(string), typeof(ChatView), null);
        public static BindableProperty ButtonTextProperty = BindableProperty.Create(nameof(ButtonText), typeof(string), typeof(ChatView), null);
        public static BindableProperty ButtonCommandProperty = BindableProperty.Create(nameof(ButtonCommand), typeof(ICommand), typeof(ChatView), null);
        public static BindableProperty ButtonCommandParameterProperty = BindableProperty.Create(nameof(ButtonCommandParameter), typeof(object), typeof(ChatView), null);

        public string Title
        {
            get => (string)GetValue(TitleProperty);
            set => SetValue(TitleProperty, value);
        }

        public string Description
        {
            get => (string)GetValue(DescriptionProperty);
            set => SetValue(DescriptionProperty, value);
        }

        public string ImageUri
        {
            get => (string)GetValue(ImageUriProperty);
            set => SetValue(ImageUriProperty, value);
        }

        public string ButtonText
        {
            get => (string)GetValue(ButtonTextProperty);
            set => SetValue(ButtonTextProperty, value);
        }

        public object ButtonCommand
        {
            get => (ICommand)GetValue(ButtonCommandProperty);
            set => SetValue(ButtonCommandProperty, value);
        }

        public object ButtonCommandParameter
        {
            get => GetValue(ButtonCommandParameterProperty);
            set => SetValue(ButtonCommandParameterProperty, value);
        }

        /// <summary>
        /// The factory lambda runs once for each bubble the template creates, so no two bubbles
        /// share views.
        /// </summary>
        private static DataTemplate CreateSpecialBubbleTemplate()
        {
            return new DataTemplate(() =>
            {
                var titleLabel = new Label();
                // The "Title" path resolves against the binding context the label inherits from
                // the bubble, not against ChatView's own Title property.
                titleLabel.SetBinding(Label.TextProperty, "Title");
                // Styles are looked up by resource key and are reapplied if the resource under
                // that key changes.
                titleLabel.SetDynamicResource(StyleProperty, "SpecialBubbleTitleLabelStyle");

                var titleLayout = new StackLayout();
                titleLayout.SetDynamicResource(StyleProperty, "SpecialBubbleTitleStackLayoutStyle");
                titleLayout.Children.Add(titleLabel);

                var image = new Image { Aspect = Aspect.AspectFit };
                image.SetBinding(Image.SourceProperty, "ImageUri");
                // With all flags proportional, bounds (0, 0, 1, 1) make the image fill the whole
                // absolute layout, and AspectFit keeps its ratio inside that area.
                AbsoluteLayout.SetLayoutFlags(image, AbsoluteLayoutFlags.All);
                AbsoluteLayout.SetLayoutBounds(image, new Rectangle(0, 0, 1, 1));

                var imageLayout = new AbsoluteLayout();
                // The title layout keeps the default shrink of 1. When the 230-unit height cannot
                // hold both children, the image area gives up far more of the shortfall, so the
                // title keeps its size.
                FlexLayout.SetShrink(imageLayout, 1000f);
                imageLayout.Children.Add(image);

                // A column with SpaceBetween pins the title to the top and the image area to the
                // bottom when space is left over.
                var contentLayout = new FlexLayout
                {
                    BackgroundColor = Color.FromHex("#EFEFEF"),
                    JustifyContent = FlexJustify.SpaceBetween,
                    Direction = FlexDirection.Column
                };
                contentLayout.Children.Add(titleLayout);
                contentLayout.Children.Add(imageLayout);

                // The fixed HeightRequest is the space the flex column divides, and clipping keeps
                // the image inside the bubble's bounds.
                var bubble = new Xamarin.Forms.PancakeView.PancakeView
                {
                    IsClippedToBounds = true,
                    HeightRequest = 230,
                    VerticalOptions = LayoutOptions.Start
                };
                bubble.SetBinding(BindingContextProperty, new TemplateBinding("Parent.BindingContext"));
                bubble.SetDynamicResource(StyleProperty, "SpecialBubblePancakeFrameStyle");
                bubble.Content = contentLayout;
                return bubble;
            });
        }
    }
}

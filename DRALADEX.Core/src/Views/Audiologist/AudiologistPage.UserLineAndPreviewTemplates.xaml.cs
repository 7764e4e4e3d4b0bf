/*
 * Builds two item views in code: one shows a message text with its creation time, the other a
 * tappable preview image above a centered description. Each builder wraps a styled Frame in a
 * ContentView and returns that container as an object. Styles are looked up by resource key
 * dynamically, so the resources must be defined where the view can reach them, and later changes
 * to them restyle the view.
 */
using Xamarin.Forms;
using DRALADEX.Core.Views.Widgets;

namespace DRALADEX.Core.Views.Audiologist
{
    public partial class AudiologistPage : AppBaseContentPage
    {
        private sealed partial class am
        {
            internal object LoadDataTemplate()
            {
                var frame = new Frame();
                // The frame's binding context comes through a TemplateBinding to
                // Parent.BindingContext, so the Message and CreationDate bindings below resolve
                // against that object.
                frame.SetBinding(BindableObject.BindingContextProperty, new TemplateBinding("Parent.BindingContext"));
                frame.SetDynamicResource(VisualElement.StyleProperty, "UserLineFrameStyle");

                var messageLabel = new Label();
                messageLabel.SetDynamicResource(VisualElement.StyleProperty, "UserLineLabelStyle");
                messageLabel.SetBinding(Label.TextProperty, new Binding("Message"));

                var lineLayout = new StackLayout();
                lineLayout.Children.Add(messageLabel);

                var timeLabel = new Label();
                timeLabel.SetDynamicResource(VisualElement.StyleProperty, "UserTimeLabelStyle");
                // Shows 24-hour time without seconds: a CreationDate of 14:05:30 displays as
                // 14:05.
                timeLabel.SetBinding(Label.TextProperty, new Binding("CreationDate", stringFormat: "{0:HH:mm}"));
                lineLayout.Children.Add(timeLabel);

                frame.Content = lineLayout;

                var container = new ContentView();
                container.Content = frame;
                return container;
            }
        }

        private sealed partial class an
        {
            internal object[] parentValues;
            internal AudiologistPage root;

            public an()
            {
            }

            internal object LoadDataTemplate()
            {
                var frame = new Frame();
                frame.VerticalOptions = LayoutOptions.FillAndExpand;
                frame.HorizontalOptions = LayoutOptions.FillAndExpand;
                frame.SetDynamicResource(VisualElement.StyleProperty, "PreviewFrameStyle");
                frame.SetBinding(BindableObject.BindingContextProperty, new TemplateBinding("Parent.BindingContext"));

                var grid = new Grid();
                // Two auto-height rows, each sized to its content: row 0 holds the image and row 1
                // the description.
                grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
                grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });

                var previewImage = new TintImage();
                Grid.SetRow(previewImage, 0);
                // A fixed 200-unit height with AspectFit scales the whole image to fit inside that
                // height without cropping.
                previewImage.HeightRequest = 200d;
                previewImage.Aspect = Aspect.AspectFit;
                previewImage.SetBinding(Image.SourceProperty, new Binding("ThumbnailPreviewImageUri"));

                var tapRecognizer = new TapGestureRecognizer();
                // Tapping the image runs InteractionCommand from the frame's binding context; no
                // CommandParameter is set, so the command receives null.
                tapRecognizer.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("InteractionCommand"));
                previewImage.GestureRecognizers.Add(tapRecognizer);
                grid.Children.Add(previewImage);

                var descriptionLabel = new Label();
                descriptionLabel.VerticalTextAlignment = TextAlignment.Center;
                descriptionLabel.HorizontalTextAlignment = TextAlignment.Center;
                Grid.SetRow(descriptionLabel, 1);
                // The -7 top margin pulls the label 7 units up toward the image, and 5 units of
                // space are left below it.
                descriptionLabel.Margin = new Thickness(0d, -7d, 0d, 5d);
                descriptionLabel.SetBinding(Label.TextProperty, new Binding("DescriptionText"));
                // Alignment and margin set directly above take precedence over any setters this
                // style has for them.
                descriptionLabel.SetDynamicResource(VisualElement.StyleProperty, "AssistantLineLabelStyle");
                grid.Children.Add(descriptionLabel);

                frame.Content = grid;

                var container = new ContentView();
                container.Content = frame;
                return container;
            }
        }

        private sealed partial class ao
        {
            internal object[] parentValues;
            internal AudiologistPage root;

            public ao()
            {
            }
        }
    }
}

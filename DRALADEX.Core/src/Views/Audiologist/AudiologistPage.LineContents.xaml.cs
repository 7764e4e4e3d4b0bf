namespace DRALADEX.Core.Views.Audiologist
{
    using FFImageLoading.Svg.Forms;

    using FitApp.Views.Audiologist.Widgets;

    using FoundationUI.Core.Views.MainDrawer;

    using DRALADEX.Core.Services.Localization;
    using DRALADEX.Core.Views.Base;
    using DRALADEX.Core.Views.Widgets;

    using Xamarin.Forms;
    using Xamarin.Forms.Xaml;

    /// <summary>
    /// The Audiologist contact screen.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AudiologistPage : AppBaseContentPage
    {
        /// <summary>Initializes a new instance of the <see cref="AudiologistPage"/> class.</summary>
        public AudiologistPage()
        {
            // Sets dummy dynamic resource colors to force svg cache invalidation.
            SvgImage mSvgimage = new SvgImage();
            // The image is never used after this; only the SkipCache assignment on a fresh
            // instance has any effect here.
            mSvgimage.SkipCache = true;
            this.Header = new SettingsHeader(this, "MainDrawerAudiologistTitle".Localize());
            this.InitializeComponent();
        }

        /// <summary>Creates the content of a chat line that shows a tappable image.</summary>
        /// <returns>The templated content.</returns>
        private View CreateImageLineContent()
        {
            ContentView content = new ContentView();
            // Template content gets the control's context, so the item's bindings resolve against
            // the chat line's data rather than the template's own context.
            content.SetBinding(BindableObject.BindingContextProperty, new TemplateBinding("Parent.BindingContext"));

            TintImage image = new TintImage
            {
                HorizontalOptions = LayoutOptions.Start,
                HeightRequest = 60d,
                Aspect = Aspect.AspectFit,
            };
            image.SetBinding(Image.SourceProperty, "ImageUri");

            TapGestureRecognizer tapGesture = new TapGestureRecognizer();
            tapGesture.SetBinding(TapGestureRecognizer.CommandProperty, "InteractionCommand");
            image.GestureRecognizers.Add(tapGesture);

            content.Content = image;
            return content;
        }

        /// <summary>Creates the content of a chat line that shows a message and its time.</summary>
        /// <returns>The templated content.</returns>
        private View CreateTextLineContent()
        {
            ContentView content = new ContentView();

            Frame frame = new Frame();
            // Only the frame is rebound, so the two labels inherit the chat line's context through
            // it while the outer view keeps its own.
            frame.SetBinding(BindableObject.BindingContextProperty, new TemplateBinding("Parent.BindingContext"));
            frame.SetDynamicResource(VisualElement.StyleProperty, "AssistantLineFrameStyle");

            StackLayout stack = new StackLayout();

            Label messageLabel = new Label();
            messageLabel.SetDynamicResource(VisualElement.StyleProperty, "AssistantLineLabelStyle");
            messageLabel.SetBinding(Label.TextProperty, "Message");
            stack.Children.Add(messageLabel);

            Label timeLabel = new Label();
            timeLabel.SetDynamicResource(VisualElement.StyleProperty, "AssistantTimeLabelStyle");
            // Only hours and minutes in 24-hour form are shown, so messages from different days
            // with the same time look alike.
            timeLabel.SetBinding(Label.TextProperty, "CreationDate", stringFormat: "{0:HH:mm}");
            stack.Children.Add(timeLabel);

            frame.Content = stack;
            content.Content = frame;
            return content;
        }

        /// <summary>Creates the content of a chat line that offers a suggested answer.</summary>
        /// <returns>The templated content.</returns>
        private View CreateSuggestionLineContent()
        {
            ContentView content = new ContentView();

            Button button = new Button();
            button.SetBinding(BindableObject.BindingContextProperty, new TemplateBinding("Parent.BindingContext"));
            button.SetBinding(Button.TextProperty, "Suggestion");
            button.SetBinding(Button.CommandProperty, "InteractionCommand");
            // A new style based on the looked-up one lets the button take the shared look without
            // changing the resource itself.
            button.Style = new Style(typeof(Button))
            {
                BasedOn = this.FindStyle("SuggestionOptionTemplateStyle"),
            };

            content.Content = button;
            return content;
        }

        /// <summary>Looks up a style in the page resources, then in the application resources.</summary>
        /// <param name="key">The resource key.</param>
        /// <returns>The style found.</returns>
        private Style FindStyle(string key)
        {
            // Page resources take priority, so a page-level style with the same key overrides the
            // application one.
            if (this.Resources != null && this.Resources.TryGetValue(key, out object value))
            {
                return (Style)value;
            }

            // A key found in neither place throws here, and a non-style value under either key
            // fails the cast.
            return (Style)Application.Current.Resources[key];
        }
    }
}

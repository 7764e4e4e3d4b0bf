/*
 * Builds a chat bubble view that picks one of three control templates from the bound item's bubble
 * size, and builds content in code for a typing indicator and a tappable media card. Each binding
 * context change hides the thumbnail preview and picks a template again. Both content builders
 * bind their root to the templated parent's parent context, so every inner binding resolves
 * against that context. Resource lookup tries the view's own resources, then the application's.
 */
using System;
using System.IO;
using System.Windows.Input;
using Component.DigitalAssistant.Forms.Converters;
using Component.DigitalAssistant.FromFoundation.TransferObjects;
using Component.DigitalAssistant.TransferObjects;
using Foundation.Core;
using Lottie.Forms;
using Newtonsoft.Json.Linq;
using DRALADEX.Core.Animations;
using DRALADEX.Core.Enums;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.PancakeView;
using Xamarin.Forms.Xaml;

namespace DRALADEX.Core.Views.CustomControls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    [XamlFilePath("Views/CustomControls/ChatView.xaml")]
    public partial class ChatView : ContentView
    {
        public ChatView()
        {
            InitializeComponent();

            // Runs on every context change, so a reused view resets the preview and gets its
            // template chosen again for the new item.
            BindingContextChanged += (s,e) =>
            {
                FlexThumbnailPreview.IsVisible = false;
                ControlTemplate control = null;
                // Small is the default, so a null context or one that is not a ListItem gets the
                // small template.
                BubbleSizeEnum bubbleSize = BubbleSizeEnum.Small;

                if (this.BindingContext is ListItem listItem)                
                {
                    bubbleSize = listItem.BubbleSize;   
                }

                if (bubbleSize == BubbleSizeEnum.Wide)
                {
                    control = WideControlTemplate;
                }
                else if (bubbleSize == BubbleSizeEnum.Medium)
                {
                    control = MediumControlTemplate;
                }
                else if (bubbleSize == BubbleSizeEnum.Small)
                {
                    control = SmallControlTemplate;
                }

                // A bubble size matching none of the three branches leaves the current template in
                // place.
                if (control != null)
                {
                    this.ControlTemplate = control;
                }
            };
        }

        /// <summary>
        /// Groups a tap command, a description and a media link for one card.
        /// </summary>
        private class CardDTO
        {
            public ICommand Interaction { set; get; }
            public string Description { set; get; }
            public string MediaLink { get; set; }
        }

        /// <summary>
        /// Only this class can assign through the private setter; the value lives in
        /// TapCommandProperty, which defaults to null.
        /// </summary>
        public ICommand TapCommand
        {
            private set => SetValue(TapCommandProperty, value);
            get => (ICommand)GetValue(TapCommandProperty);
        }

        public static readonly BindableProperty TapCommandProperty =
            BindableProperty.Create(nameof(TapCommand),
                typeof(ICommand),
                typeof(ChatView),
                null);

        private static Binding CreateParentContextBinding()
        {
            // Resolves to the BindingContext of the templated parent's Parent, so an element built
            // inside a template gets its host's context instead of the templated control's own.
            return new Binding("Parent.BindingContext", source: RelativeBindingSource.TemplatedParent);
        }

        /// <summary>
        /// Returns null when the key is missing from both dictionaries or neither dictionary
        /// exists; a local entry hides an application entry with the same key.
        /// </summary>
        private object FindResource(string key)
        {
            if (Resources != null && Resources.TryGetValue(key, out var localValue))
            {
                return localValue;
            }

            if (Application.Current?.Resources != null && Application.Current.Resources.TryGetValue(key, out var appValue))
            {
                return appValue;
            }

            return null;
        }

        private static View CreateTypingIndicatorContent()
        {
            var animationView = new AnimationView
            {
                WidthRequest = 64,
                HeightRequest = 24
            };
            // The dots animation plays on load and repeats in reverse, moving back and forth.
            animationView.SetValue(AnimationView.AutoPlayProperty, true);
            animationView.SetValue(AnimationView.AnimationProperty, "jumpingdots.json");
            animationView.SetValue(AnimationView.RepeatModeProperty, RepeatMode.Reverse);

            var pancakeView = new PancakeView
            {
                Content = animationView
            };
            pancakeView.SetBinding(BindableObject.BindingContextProperty, CreateParentContextBinding());
            pancakeView.SetDynamicResource(VisualElement.StyleProperty, "AssistantLinePancakeStyle");

            var container = new ContentView
            {
                Content = pancakeView
            };

            // A separate name scope on the container registers the animation as "AnimationView",
            // so name lookups inside this content find it; StyleId is set only if nothing has set
            // it yet.
            var nameScope = new NameScope();
            NameScope.SetNameScope(container, nameScope);
            ((INameScope)nameScope).RegisterName("AnimationView", animationView);
            if (animationView.StyleId == null)
            {
                animationView.StyleId = "AnimationView";
            }

            return container;
        }

        private View CreateMediaCardContent()
        {
            var tapGesture = new TapGestureRecognizer();
            // If the converter resource is missing or is not an IValueConverter, the cast yields
            // null and the Interaction value is bound unconverted.
            tapGesture.SetBinding(TapGestureRecognizer.CommandProperty,
                new Binding("Interaction", converter: FindResource("AsyncFuncToCommandConverter") as IValueConverter));
            // A tap passes the item's MediaLinkUri to the command as its parameter.
            tapGesture.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("MediaLinkUri"));

            var titleLabel = new Label();
            titleLabel.SetBinding(Label.TextProperty, new Binding("DescriptionText"));
            titleLabel.SetDynamicResource(VisualElement.StyleProperty, "SpecialBubbleTitleLabelStyle");

            var titleStack = new StackLayout();
            titleStack.SetDynamicResource(VisualElement.StyleProperty, "SpecialBubbleTitleStackLayoutStyle");
            titleStack.Children.Add(titleLabel);

            var thumbnailImage = new Image
            {
                Aspect = Aspect.AspectFit
            };
            thumbnailImage.SetBinding(Image.SourceProperty, new Binding("ThumbnailPreviewImageUri"));
            AbsoluteLayout.SetLayoutFlags(thumbnailImage, AbsoluteLayoutFlags.All);
            // With all flags proportional, bounds (0, 0, 1, 1) stretch the thumbnail over the
            // whole layout.
            AbsoluteLayout.SetLayoutBounds(thumbnailImage, new Rectangle(0, 0, 1, 1));

            var playImage = new Image
            {
                Source = "play",
                BackgroundColor = Color.Transparent
            };
            AbsoluteLayout.SetLayoutFlags(playImage, AbsoluteLayoutFlags.All);
            // Proportional position 0.5, 0.5 centres the icon, and 0.4, 0.4 makes it 40% of the
            // layout's width and height.
            AbsoluteLayout.SetLayoutBounds(playImage, new Rectangle(0.5, 0.5, 0.4, 0.4));

            var thumbnailLayout = new AbsoluteLayout();
            // A shrink factor of 1000 makes the thumbnail give up space first when the column
            // overflows, so the title keeps its height.
            FlexLayout.SetShrink(thumbnailLayout, 1000f);
            thumbnailLayout.Children.Add(thumbnailImage);
            thumbnailLayout.Children.Add(playImage);

            var cardLayout = new FlexLayout
            {
                BackgroundColor = Color.FromRgb(239, 239, 239),
                JustifyContent = FlexJustify.SpaceBetween,
                Direction = FlexDirection.Column
            };
            cardLayout.GestureRecognizers.Add(tapGesture);
            cardLayout.Children.Add(titleStack);
            cardLayout.Children.Add(thumbnailLayout);

            // The card is fixed at 230 units high, pinned to the top and clipped, so overflowing
            // thumbnail content is cut off.
            var pancakeView = new PancakeView
            {
                IsClippedToBounds = true,
                HeightRequest = 230,
                VerticalOptions = LayoutOptions.Start,
                Content = cardLayout
            };
            // Without this, the card's bindings would resolve against the template's own context
            // instead of the hosting item's.
            pancakeView.SetBinding(BindableObject.BindingContextProperty, CreateParentContextBinding());
            pancakeView.SetDynamicResource(VisualElement.StyleProperty, "SpecialBubblePancakeFrameStyle");

            return pancakeView;
        }
    }
}

/*
 * Builds the audiologist chat page in code: page styles and templates first, then a three-row grid
 * with a profile header, a pull-to-refresh History list and the message input, all bound to the
 * binding context.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using DRALADEX.Core.Infrastructure.Factories.ViewModelFactory;
using DRALADEX.Core.Infrastructure.Factories.PageFactory;
using DRALADEX.Core.Infrastructure.Factories.ControlFactory;

using DRALADEX.Core.Utils;
using DRALADEX.Core.Controls;

using DRALADEX.Core.Services;
using DRALADEX.Core.Services.Localization;
using DRALADEX.Core.Models.Common;
using DRALADEX.Core.Infrastructure.Constants.Common;
using Xamarin.Essentials;
using DRALADEX.Core.Services.Utilities;
using FoundationUI.Core.Views.MainDrawer;
using DRALADEX.Core.Services.Constants;
using DRALADEX.Core.Views.Converters;
using DRALADEX.Core.Views.Widgets;
using DynamicResource = Xamarin.Forms.Internals.DynamicResource;

namespace DRALADEX.Core.Views.Audiologist
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AudiologistPage : AppBaseContentPage
    {
        /// <summary>
        /// Order matters: AssistantLineFrameStyle must already be in Resources when
        /// PreviewFrameStyle reads it as BasedOn, or that lookup throws.
        /// </summary>
        private void InitializeComponent()
        {
            ControlTemplate = (ControlTemplate)Application.Current.Resources["NotificationTemplateLocal"];
            SetDynamicResource(BackgroundColorProperty, "PrimaryTextColor");
            SetValue(Xamarin.Forms.PlatformConfiguration.iOSSpecific.Page.UseSafeAreaProperty, true);
            SetBinding(TitleProperty, "Title");

            var suggestionOptionTemplateStyle = new Style(typeof(Button));
            suggestionOptionTemplateStyle.Setters.Add(new Setter { Property = Button.TextColorProperty, Value = new DynamicResource("PrimaryAppColor") });
            suggestionOptionTemplateStyle.Setters.Add(new Setter { Property = Button.BorderColorProperty, Value = new DynamicResource("PrimaryAppColor") });
            suggestionOptionTemplateStyle.Setters.Add(new Setter { Property = Button.BorderWidthProperty, Value = 2d });
            suggestionOptionTemplateStyle.Setters.Add(new Setter { Property = VisualElement.BackgroundColorProperty, Value = new DynamicResource("PrimaryTextColor") });
            suggestionOptionTemplateStyle.Setters.Add(new Setter { Property = Button.CornerRadiusProperty, Value = 10 });
            suggestionOptionTemplateStyle.Setters.Add(new Setter { Property = VisualElement.MinimumHeightRequestProperty, Value = 20d });
            suggestionOptionTemplateStyle.Setters.Add(new Setter { Property = View.MarginProperty, Value = new Thickness(0, 2) });
            suggestionOptionTemplateStyle.Setters.Add(new Setter { Property = Button.FontSizeProperty, Value = Device.GetNamedSize(NamedSize.Medium, typeof(Button)) });
            suggestionOptionTemplateStyle.Setters.Add(new Setter { Property = Button.PaddingProperty, Value = new Thickness(5) });
            suggestionOptionTemplateStyle.Setters.Add(new Setter { Property = View.HorizontalOptionsProperty, Value = LayoutOptions.FillAndExpand });
            suggestionOptionTemplateStyle.Setters.Add(new Setter { Property = View.VerticalOptionsProperty, Value = LayoutOptions.Center });
            Resources.Add("SuggestionOptionTemplateStyle", suggestionOptionTemplateStyle);

            var assistantLineLabelStyle = new Style(typeof(Label));
            assistantLineLabelStyle.Setters.Add(new Setter { Property = Label.TextColorProperty, Value = new DynamicResource("ControlEventsColor") });
            assistantLineLabelStyle.Setters.Add(new Setter { Property = Label.FontSizeProperty, Value = Device.GetNamedSize(NamedSize.Medium, typeof(Label)) });
            Resources.Add("AssistantLineLabelStyle", assistantLineLabelStyle);

            var assistantTimeLabelStyle = new Style(typeof(Label));
            assistantTimeLabelStyle.Setters.Add(new Setter { Property = Label.TextColorProperty, Value = new DynamicResource("ControlEventsColor") });
            assistantTimeLabelStyle.Setters.Add(new Setter { Property = Label.FontSizeProperty, Value = Device.GetNamedSize(NamedSize.Micro, typeof(Label)) });
            assistantTimeLabelStyle.Setters.Add(new Setter { Property = Label.FontAttributesProperty, Value = FontAttributes.Italic });
            assistantTimeLabelStyle.Setters.Add(new Setter { Property = View.HorizontalOptionsProperty, Value = LayoutOptions.End });
            Resources.Add("AssistantTimeLabelStyle", assistantTimeLabelStyle);

            var assistantLineFrameStyle = new Style(typeof(Frame));
            assistantLineFrameStyle.Setters.Add(new Setter { Property = Frame.CornerRadiusProperty, Value = 10f });
            assistantLineFrameStyle.Setters.Add(new Setter { Property = VisualElement.BackgroundColorProperty, Value = new DynamicResource("PrimaryBackgroundControlsColor") });
            assistantLineFrameStyle.Setters.Add(new Setter { Property = View.HorizontalOptionsProperty, Value = LayoutOptions.Start });
            assistantLineFrameStyle.Setters.Add(new Setter { Property = Layout.PaddingProperty, Value = new Thickness(8) });
            assistantLineFrameStyle.Setters.Add(new Setter { Property = View.VerticalOptionsProperty, Value = LayoutOptions.Center });
            assistantLineFrameStyle.Setters.Add(new Setter { Property = Frame.HasShadowProperty, Value = false });
            Resources.Add("AssistantLineFrameStyle", assistantLineFrameStyle);

            var programUpdateStyle = new Style(typeof(Frame));
            programUpdateStyle.Setters.Add(new Setter { Property = Frame.CornerRadiusProperty, Value = 10f });
            programUpdateStyle.Setters.Add(new Setter { Property = VisualElement.BackgroundColorProperty, Value = new DynamicResource("PrimaryBackgroundControlsColor") });
            programUpdateStyle.Setters.Add(new Setter { Property = View.HorizontalOptionsProperty, Value = LayoutOptions.CenterAndExpand });
            programUpdateStyle.Setters.Add(new Setter { Property = Layout.PaddingProperty, Value = new Thickness(8) });
            programUpdateStyle.Setters.Add(new Setter { Property = View.VerticalOptionsProperty, Value = LayoutOptions.Center });
            programUpdateStyle.Setters.Add(new Setter { Property = Frame.HasShadowProperty, Value = false });
            Resources.Add("ProgramUpdateStyle", programUpdateStyle);

            var previewFrameStyle = new Style(typeof(Frame)) { BasedOn = (Style)Resources["AssistantLineFrameStyle"] };
            previewFrameStyle.Setters.Add(new Setter { Property = Layout.PaddingProperty, Value = new Thickness(1) });
            previewFrameStyle.Setters.Add(new Setter { Property = Frame.BorderColorProperty, Value = new DynamicResource("PrimaryBackgroundControlsColor") });
            previewFrameStyle.Setters.Add(new Setter { Property = VisualElement.BackgroundColorProperty, Value = new DynamicResource("PrimaryBackgroundControlsColor") });
            previewFrameStyle.Setters.Add(new Setter { Property = Frame.CornerRadiusProperty, Value = 10f });
            previewFrameStyle.Setters.Add(new Setter { Property = BindableObject.BindingContextProperty, Value = "10" });
            Resources.Add("PreviewFrameStyle", previewFrameStyle);

            var userLineLabelStyle = new Style(typeof(Label));
            userLineLabelStyle.Setters.Add(new Setter { Property = Label.TextColorProperty, Value = new DynamicResource("PrimaryTextColor") });
            userLineLabelStyle.Setters.Add(new Setter { Property = Label.FontSizeProperty, Value = Device.GetNamedSize(NamedSize.Medium, typeof(Label)) });
            Resources.Add("UserLineLabelStyle", userLineLabelStyle);

            var userTimeLabelStyle = new Style(typeof(Label));
            userTimeLabelStyle.Setters.Add(new Setter { Property = Label.TextColorProperty, Value = new DynamicResource("PrimaryTextColor") });
            userTimeLabelStyle.Setters.Add(new Setter { Property = Label.FontSizeProperty, Value = Device.GetNamedSize(NamedSize.Micro, typeof(Label)) });
            userTimeLabelStyle.Setters.Add(new Setter { Property = Label.FontAttributesProperty, Value = FontAttributes.Italic });
            userTimeLabelStyle.Setters.Add(new Setter { Property = View.HorizontalOptionsProperty, Value = LayoutOptions.End });
            Resources.Add("UserTimeLabelStyle", userTimeLabelStyle);

            var userLineFrameStyle = new Style(typeof(Frame));
            userLineFrameStyle.Setters.Add(new Setter { Property = Frame.CornerRadiusProperty, Value = 10f });
            userLineFrameStyle.Setters.Add(new Setter { Property = VisualElement.BackgroundColorProperty, Value = new DynamicResource("PrimaryAppColor") });
            userLineFrameStyle.Setters.Add(new Setter { Property = Frame.BorderColorProperty, Value = new DynamicResource("PrimaryBackgroundControlsColor") });
            userLineFrameStyle.Setters.Add(new Setter { Property = View.HorizontalOptionsProperty, Value = LayoutOptions.End });
            userLineFrameStyle.Setters.Add(new Setter { Property = Layout.PaddingProperty, Value = new Thickness(8) });
            userLineFrameStyle.Setters.Add(new Setter { Property = View.VerticalOptionsProperty, Value = LayoutOptions.Center });
            userLineFrameStyle.Setters.Add(new Setter { Property = Frame.HasShadowProperty, Value = false });
            Resources.Add("UserLineFrameStyle", userLineFrameStyle);

            Resources.Add("FramelessImageTemplate", new ControlTemplate(LoadFramelessImageTemplate));
            Resources.Add("TextChatElementRemoteTemplate", new ControlTemplate(LoadTextChatElementRemoteTemplate));
            Resources.Add("SuggestionOptionRemoteTemplate", new ControlTemplate(LoadSuggestionOptionRemoteTemplate));
            Resources.Add("FourBandEqChatElementTempalte", new ControlTemplate(LoadFourBandEqChatElementTemplate));
            Resources.Add("TextChatElementLocalTemplate", new ControlTemplate(LoadTextChatElementLocalTemplate));
            Resources.Add("ThumbnailPreviewTemplate", new ControlTemplate(LoadThumbnailPreviewTemplate));
            Resources.Add("ImageTemplate", new ControlTemplate(LoadImageTemplate));

            var booleanToInverseConverter = new BooleanToInverseConverter();
            var converters = new ResourceDictionary();
            converters.Add("BooleanToInverseConverter", booleanToInverseConverter);
            Resources.Add(converters);

            var mainGrid = new Grid
            {
                RowSpacing = 0,
                ColumnSpacing = 0
            };
            mainGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            mainGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });
            mainGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            mainGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });

            var headerFrame = new Frame
            {
                HasShadow = true,
                CornerRadius = 0,
                Padding = new Thickness(0)
            };
            headerFrame.SetDynamicResource(VisualElement.BackgroundColorProperty, "PrimaryTextColor");

            var headerLayout = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                Padding = new Thickness(10, 10, 10, 10)
            };

            var zentanixImageFrame = new Frame
            {
                CornerRadius = 25,
                HasShadow = false,
                Margin = new Thickness(0, 0, 12, 12),
                WidthRequest = 50,
                HeightRequest = 50,
                Padding = new Thickness(0),
                IsClippedToBounds = true
            };
            zentanixImageFrame.SetBinding(VisualElement.IsVisibleProperty, "IsZentanixImageAvailable");
            var zentanixImageSource = new UriImageSource { CachingEnabled = true };
            zentanixImageSource.SetBinding(UriImageSource.UriProperty, "ZentanixProfileSourceImage");
            zentanixImageFrame.Content = new TintImage
            {
                AutomationId = "TA-imageZentanixProfile",
                Aspect = Aspect.AspectFill,
                Source = zentanixImageSource
            };
            headerLayout.Children.Add(zentanixImageFrame);

            var zentanixPlaceholderFrame = new Frame
            {
                CornerRadius = 25,
                HasShadow = false,
                Margin = new Thickness(0, 0, 12, 12),
                WidthRequest = 50,
                HeightRequest = 50,
                Padding = new Thickness(0),
                IsClippedToBounds = true
            };
            zentanixPlaceholderFrame.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsZentanixImageAvailable", converter: booleanToInverseConverter));
            zentanixPlaceholderFrame.Content = new TintImage
            {
                AutomationId = "TA-imageZentanixProfile",
                Source = ImageSource.FromFile("ZENTANIXCare_icon_active.png"),
                Aspect = Aspect.AspectFill
            };
            headerLayout.Children.Add(zentanixPlaceholderFrame);

            var zentanixNameLabel = new Label
            {
                AutomationId = "TA-ZentanixProfileName",
                Margin = new Thickness(0, 0, 20, 0),
                FontSize = 20,
                FontAttributes = FontAttributes.Bold,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.CenterAndExpand,
                HorizontalTextAlignment = TextAlignment.Start
            };
            zentanixNameLabel.SetBinding(Label.TextProperty, "ZentanixProfileName");
            zentanixNameLabel.SetDynamicResource(Label.TextColorProperty, "PrimaryContentColor");
            headerLayout.Children.Add(zentanixNameLabel);

            var infoButton = new ImageButton
            {
                Source = ImageSource.FromFile("Info_grey"),
                BackgroundColor = Color.Transparent,
                VerticalOptions = LayoutOptions.CenterAndExpand,
                HorizontalOptions = LayoutOptions.EndAndExpand,
                Aspect = Aspect.AspectFit,
                Margin = new Thickness(10)
            };
            infoButton.SetBinding(ImageButton.CommandProperty, "ShowAudiologistInfoCommand");
            headerLayout.Children.Add(infoButton);

            headerFrame.Content = headerLayout;
            mainGrid.Children.Add(headerFrame);

            ChatHistory = new ListView
            {
                SeparatorVisibility = SeparatorVisibility.None,
                HasUnevenRows = true,
                SelectionMode = ListViewSelectionMode.None,
                IsPullToRefreshEnabled = true
            };
            Grid.SetRow(ChatHistory, 1);
            Grid.SetColumn(ChatHistory, 0);
            ChatHistory.SetBinding(ListView.ItemsSourceProperty, "History");
            ChatHistory.SetBinding(ListView.RefreshCommandProperty, "RefreshCommand");
            ChatHistory.SetBinding(ListView.IsRefreshingProperty, "IsRefreshing");
            ChatHistory.ItemTemplate = new DataTemplate(LoadChatHistoryItemTemplate);
            mainGrid.Children.Add(ChatHistory);

            var inputBackground = new BoxView();
            Grid.SetRow(inputBackground, 2);
            inputBackground.SetDynamicResource(VisualElement.BackgroundColorProperty, "PrimaryBackgroundControlsColor");
            mainGrid.Children.Add(inputBackground);

            var chatInput = new ChatInput();
            Grid.SetRow(chatInput, 2);
            chatInput.SetBinding(ChatInput.TextProperty, "InputMessage");
            chatInput.SetBinding(ChatInput.CommandProperty, "SendMessageCommand");
            chatInput.SetBinding(ChatInput.FocusedCommandProperty, "FocusedCommand");
            mainGrid.Children.Add(chatInput);

            var overlayGrid = new MainDrawerOverlayGrid();
            overlayGrid.Children.Add(mainGrid);
            overlayGrid.Children.Add(new ContentView());

            Content = overlayGrid;
        }
    }
}

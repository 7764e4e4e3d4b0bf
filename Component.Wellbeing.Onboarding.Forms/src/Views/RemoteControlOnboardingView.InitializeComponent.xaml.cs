/*
 * Builds the onboarding view in code: a card with a translated header, a scrollable three-row
 * feature list and Skip/Next buttons bound to SkipCommand and NextCommand, then a four-icon footer
 * bar. Styles and colours come from GetStaticResource, and the text comes from Translate.
 */
namespace Component.Wellbeing.Onboarding.Forms.Views
{
    using System.Collections.Generic;
    using Component.Wellbeing.Onboarding.Forms.Extensions;
    using Xamarin.Forms;
    using Xamarin.Forms.Xaml;

    public partial class RemoteControlOnboardingView : Xamarin.Forms.ContentView
    {
        private void InitializeComponent()
        {
            var resources = new ResourceDictionary();
            Resources = resources;

            var frameCornerRadius = new OnPlatform<float>();
            frameCornerRadius.Platforms.Add(new On { Platform = new List<string> { "iOS" }, Value = 28f });
            frameCornerRadius.Platforms.Add(new On { Platform = new List<string> { "Android" }, Value = 30f });
            resources.Add("FrameCornerRadius", frameCornerRadius);

            var footerImageStyle = new Style(typeof(Label))
            {
                BasedOn = (Style)GetStaticResource("FontIconStyle")
            };
            footerImageStyle.Setters.Add(new Setter { Property = Label.TextColorProperty, Value = GetStaticResource("PrimaryIconColor") });
            footerImageStyle.Setters.Add(new Setter { Property = Label.FontSizeProperty, Value = 32d });
            resources.Add("FooterImageStyle", footerImageStyle);

            var directionalHearingImageStyle = new Style(typeof(Image));
            directionalHearingImageStyle.Setters.Add(new Setter { Property = Image.AspectProperty, Value = Aspect.AspectFit });
            directionalHearingImageStyle.Setters.Add(new Setter { Property = VisualElement.HeightRequestProperty, Value = 34d });
            directionalHearingImageStyle.Setters.Add(new Setter { Property = VisualElement.WidthRequestProperty, Value = 34d });
            directionalHearingImageStyle.Setters.Add(new Setter { Property = View.VerticalOptionsProperty, Value = LayoutOptions.CenterAndExpand });
            resources.Add("DirectionalHearingImageStyle", directionalHearingImageStyle);

            var rootLayout = new StackLayout
            {
                BackgroundColor = Color.Transparent,
                Spacing = 5d
            };

            // Main card
            var frame = new Frame
            {
                Margin = new Thickness(8, 0, 8, 7),
                Padding = new Thickness(0),
                HasShadow = false,
                CornerRadius = 10f,
                BackgroundColor = (Color)GetStaticResource("PrimaryTextColor"),
                VerticalOptions = LayoutOptions.EndAndExpand,
                AutomationId = "TA_RemoteControlOnboardingView_Frame"
            };

            var cardLayout = new StackLayout
            {
                Margin = new Thickness(0, 28, 0, 0)
            };

            var headerLabel = new Label
            {
                Text = Translate("RemoteControlOnboarding_Header"),
                FontSize = 20d,
                TextColor = (Color)GetStaticResource("SecondaryTextColor"),
                HorizontalTextAlignment = TextAlignment.Center,
                FontAttributes = FontAttributes.Bold
            };
            cardLayout.Children.Add(headerLabel);

            var scrollView = new ScrollView();
            var scrollLayout = new StackLayout
            {
                Margin = new Thickness(16, 0)
            };

            var messageLabel = new Label
            {
                Text = Translate("RemoteControlOnboarding_Message"),
                FontSize = 16d,
                TextColor = (Color)GetStaticResource("SecondaryTextColor"),
                Margin = new Thickness(0, 12, 0, 0),
                MaxLines = 6,
                LineBreakMode = LineBreakMode.TailTruncation,
                HorizontalTextAlignment = TextAlignment.Center
            };
            scrollLayout.Children.Add(messageLabel);

            var featureGrid = new Grid
            {
                Margin = new Thickness(22, 20, 22, 18),
                RowSpacing = 22d,
                ColumnSpacing = 8d
            };
            featureGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            featureGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            featureGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            featureGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
            featureGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(3, GridUnitType.Star) });

            // Volume
            var volumeIcon = new Label
            {
                Style = (Style)GetStaticResource("FontIconStyle"),
                FontSize = 32d,
                Text = "\ue906"
            };
            Grid.SetRow(volumeIcon, 0);
            Grid.SetColumn(volumeIcon, 0);
            featureGrid.Children.Add(volumeIcon);

            var volumeLayout = new StackLayout { Spacing = 6d };
            Grid.SetRow(volumeLayout, 0);
            Grid.SetColumn(volumeLayout, 1);
            volumeLayout.Children.Add(new Label
            {
                Text = Translate("RemoteControlOnboarding_Volume"),
                FontSize = 16d,
                TextColor = (Color)GetStaticResource("SecondaryTextColor"),
                FontAttributes = FontAttributes.Bold,
                LineBreakMode = LineBreakMode.TailTruncation
            });
            volumeLayout.Children.Add(new Label
            {
                Text = Translate("RemoteControlOnboarding_Volume_Description"),
                TextColor = (Color)GetStaticResource("SecondaryTextColor"),
                FontSize = 12d
            });
            featureGrid.Children.Add(volumeLayout);

            // Sound balance
            var soundBalanceIcon = new Label
            {
                Style = (Style)GetStaticResource("FontIconStyle"),
                FontSize = 32d,
                Text = "\ue900"
            };
            Grid.SetRow(soundBalanceIcon, 1);
            Grid.SetColumn(soundBalanceIcon, 0);
            featureGrid.Children.Add(soundBalanceIcon);

            var soundBalanceLayout = new StackLayout { Spacing = 6d };
            Grid.SetRow(soundBalanceLayout, 1);
            Grid.SetColumn(soundBalanceLayout, 1);
            soundBalanceLayout.Children.Add(new Label
            {
                Text = Translate("RemoteControlOnboarding_SoundBalance"),
                FontSize = 16d,
                TextColor = (Color)GetStaticResource("SecondaryTextColor"),
                FontAttributes = FontAttributes.Bold
            });
            soundBalanceLayout.Children.Add(new Label
            {
                Text = Translate("RemoteControlOnboarding_SoundBalance_Description"),
                TextColor = (Color)GetStaticResource("SecondaryTextColor"),
                FontSize = 12d
            });
            featureGrid.Children.Add(soundBalanceLayout);

            // Directional hearing
            var directionalHearingImage = new Image
            {
                Style = directionalHearingImageStyle,
                Source = ImageSource.FromFile("directional_hearing")
            };
            Grid.SetRow(directionalHearingImage, 2);
            Grid.SetColumn(directionalHearingImage, 0);
            featureGrid.Children.Add(directionalHearingImage);

            var directionalHearingLayout = new StackLayout { Spacing = 6d };
            Grid.SetRow(directionalHearingLayout, 2);
            Grid.SetColumn(directionalHearingLayout, 1);
            directionalHearingLayout.Children.Add(new Label
            {
                Text = Translate("RemoteControlOnboarding_DirectionalHearing"),
                TextColor = (Color)GetStaticResource("SecondaryTextColor"),
                FontSize = 16d,
                FontAttributes = FontAttributes.Bold
            });
            directionalHearingLayout.Children.Add(new Label
            {
                Text = Translate("RemoteControlOnboarding_DirectionalHearing_Description"),
                TextColor = (Color)GetStaticResource("SecondaryTextColor"),
                FontSize = 12d
            });
            featureGrid.Children.Add(directionalHearingLayout);

            scrollLayout.Children.Add(featureGrid);
            scrollView.Content = scrollLayout;
            cardLayout.Children.Add(scrollView);

            // Buttons
            var buttonGrid = new Grid
            {
                Margin = new Thickness(0, 15, 0, 0),
                ColumnSpacing = 0d,
                RowSpacing = 0d
            };
            buttonGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1) });
            buttonGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            buttonGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
            buttonGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1) });
            buttonGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });

            var separator = new BoxView
            {
                HeightRequest = 1d,
                Color = (Color)GetStaticResource("ControlBackgroundColor")
            };
            Grid.SetColumnSpan(separator, 3);
            buttonGrid.Children.Add(separator);

            var skipButton = new Button
            {
                Text = Translate("RemoteControlOnboarding_Skip"),
                Style = (Style)GetStaticResource("OnboardingButtonStyle"),
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.CenterAndExpand,
                AutomationId = "TA_RemoteControlOnboardingView_SkipButton"
            };
            Grid.SetRow(skipButton, 1);
            Grid.SetColumn(skipButton, 0);
            skipButton.SetBinding(Button.CommandProperty, "SkipCommand");
            buttonGrid.Children.Add(skipButton);

            var buttonSeparator = new BoxView
            {
                Color = (Color)GetStaticResource("ControlBackgroundColor")
            };
            Grid.SetRow(buttonSeparator, 1);
            Grid.SetColumn(buttonSeparator, 1);
            buttonGrid.Children.Add(buttonSeparator);

            var nextButton = new Button
            {
                Text = Translate("Next"),
                Style = (Style)GetStaticResource("OnboardingButtonStyle"),
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.CenterAndExpand,
                AutomationId = "TA_RemoteControlOnboardingView_NextButton"
            };
            Grid.SetRow(nextButton, 1);
            Grid.SetColumn(nextButton, 2);
            nextButton.SetBinding(Button.CommandProperty, "NextCommand");
            buttonGrid.Children.Add(nextButton);

            cardLayout.Children.Add(buttonGrid);
            frame.Content = cardLayout;
            rootLayout.Children.Add(frame);

            // Footer bar
            var footerFrame = new Frame
            {
                Margin = new Thickness(8, 0, 8, 4),
                Padding = new Thickness(0),
                BackgroundColor = (Color)GetStaticResource("ControlBackgroundColor"),
                HasShadow = false,
                CornerRadius = frameCornerRadius,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                IsClippedToBounds = true,
                HeightRequest = 60d
            };

            var footerGrid = new Grid();
            footerGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
            footerGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
            footerGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
            footerGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });

            var selectedLayout = new StackLayout
            {
                BackgroundColor = (Color)GetStaticResource("PrimaryTextColor")
            };
            Grid.SetColumn(selectedLayout, 0);
            selectedLayout.Children.Add(new Label
            {
                Style = (Style)GetStaticResource("FontIconStyle"),
                FontSize = 32d,
                Text = "\ue906"
            });
            footerGrid.Children.Add(selectedLayout);

            var soundBalanceFooterIcon = new Label
            {
                Style = footerImageStyle,
                Text = "\ue900"
            };
            Grid.SetColumn(soundBalanceFooterIcon, 1);
            footerGrid.Children.Add(soundBalanceFooterIcon);

            var thirdFooterIcon = new Label
            {
                Style = footerImageStyle,
                Text = "\ue904"
            };
            Grid.SetColumn(thirdFooterIcon, 2);
            footerGrid.Children.Add(thirdFooterIcon);

            var directionalHearingFooterImage = new Image
            {
                Style = directionalHearingImageStyle,
                Source = ImageSource.FromFile("directional_hearing_gray")
            };
            Grid.SetColumn(directionalHearingFooterImage, 3);
            footerGrid.Children.Add(directionalHearingFooterImage);

            footerFrame.Content = footerGrid;
            rootLayout.Children.Add(footerFrame);

            Content = rootLayout;
        }

        private object GetStaticResource(string key)
        {
            // The view's own dictionary is checked before the application's, so a key registered
            // in InitializeComponent shadows an application-level key with the same name. If
            // neither dictionary holds the key, this throws.
            if (Resources != null && Resources.TryGetValue(key, out object value))
            {
                return value;
            }

            if (Application.Current?.Resources != null && Application.Current.Resources.TryGetValue(key, out value))
            {
                return value;
            }

            throw new KeyNotFoundException($"StaticResource not found for key {key}");
        }

        private static string Translate(string key)
        {
            var extension = new TranslateExtension { Text = key };
            return (string)((IMarkupExtension)extension).ProvideValue(null);
        }
    }
}

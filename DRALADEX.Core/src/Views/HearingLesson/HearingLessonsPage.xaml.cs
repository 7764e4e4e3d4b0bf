/*
 * Builds the lessons page in code: welcome texts, a progress bar, four category tabs that pass a
 * group type to one bound command, and a lessons list, or a warning panel while lessons are
 * inactive.
 */
using System.Collections.Generic;
using FoundationUI.Core.Views.MainDrawer;
using DRALADEX.Core.Models.HearingLesson;
using DRALADEX.Core.Services.Localization;
using DRALADEX.Core.Views.Converters;
using DRALADEX.Core.Views.CustomControls;
using DRALADEX.Core.Views.Widgets;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace DRALADEX.Core.Views.HearingLesson
{
    public partial class HearingLessonsPage : AppBaseContentPage
    {
        private HearingLessonsPage HearingLessons;
        private CircularProgressBar HearingLessonProgressBar;
        private Label One2OneLabel;
        private Label SurroundingTabLabel;
        private ListView HearingLessonsListView;

        /// <summary>
        /// The item template loader gets the overlay grid in slot 4 of its parent values only at
        /// the end, after that grid exists.
        /// </summary>
        private void InitializeComponent()
        {
            HearingLessonProgressBar = new CircularProgressBar();
            One2OneLabel = new Label();
            SurroundingTabLabel = new Label();
            HearingLessonsListView = new ListView();
            HearingLessons = this;

            INameScope nameScope = NameScope.GetNameScope(this) ?? new NameScope();
            NameScope.SetNameScope(this, nameScope);
            nameScope.RegisterName("HearingLessons", this);
            if (StyleId == null)
                StyleId = "HearingLessons";
            nameScope.RegisterName("HearingLessonProgressBar", HearingLessonProgressBar);
            if (HearingLessonProgressBar.StyleId == null)
                HearingLessonProgressBar.StyleId = "HearingLessonProgressBar";
            nameScope.RegisterName("One2OneLabel", One2OneLabel);
            if (One2OneLabel.StyleId == null)
                One2OneLabel.StyleId = "One2OneLabel";
            nameScope.RegisterName("SurroundingTabLabel", SurroundingTabLabel);
            if (SurroundingTabLabel.StyleId == null)
                SurroundingTabLabel.StyleId = "SurroundingTabLabel";
            nameScope.RegisterName("HearingLessonsListView", HearingLessonsListView);
            if (HearingLessonsListView.StyleId == null)
                HearingLessonsListView.StyleId = "HearingLessonsListView";

            // Page resources
            var booleanToInverseConverter = new BooleanToInverseConverter();
            var progressBarFontSize = new OnPlatform<int>();
            progressBarFontSize.Platforms.Add(new On { Platform = new List<string> { "Android" }, Value = 40 });
            progressBarFontSize.Platforms.Add(new On { Platform = new List<string> { "iOS" }, Value = 18 });
            Resources = new ResourceDictionary();
            Resources.Add("BooleanToInverseConverter", booleanToInverseConverter);
            Resources.Add("ProgressBarFontSize", progressBarFontSize);

            // Page
            SetBinding(TitleProperty, "Title");
            SetValue(Xamarin.Forms.PlatformConfiguration.iOSSpecific.Page.UseSafeAreaProperty, true);
            SetDynamicResource(VisualElement.BackgroundColorProperty, "PrimaryTextColor");
            ControlTemplate = (ControlTemplate)Application.Current.Resources["NotificationTemplateLocal"];
            NavigationPage.SetBackButtonTitle(this, "");

            var mainStack = new StackLayout();
            mainStack.SetDynamicResource(VisualElement.BackgroundColorProperty, "PrimaryTextColor");

            // Lessons area, shown while the remote lessons are active
            var lessonGrid = new Grid { RowSpacing = 0 };
            lessonGrid.SetBinding(VisualElement.IsVisibleProperty, "IsTelecareLessonActive");
            lessonGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            lessonGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            lessonGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });

            // Welcome texts and progress
            var progressGrid = new Grid
            {
                Padding = new Thickness(10, 0),
                ColumnSpacing = 10,
                HeightRequest = 150,
                RowSpacing = 0
            };
            Grid.SetRow(progressGrid, 0);
            progressGrid.SetDynamicResource(VisualElement.BackgroundColorProperty, "PrimaryAppColor");
            progressGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(200) });
            progressGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });

            var welcomeGrid = new Grid
            {
                Padding = new Thickness(5),
                VerticalOptions = LayoutOptions.Start
            };
            Grid.SetColumn(welcomeGrid, 0);
            welcomeGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            welcomeGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            welcomeGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(5) });
            welcomeGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });

            var progressTextStack = new StackLayout();
            Grid.SetRow(progressTextStack, 0);
            var progressTextLabel = new Label
            {
                FontAttributes = FontAttributes.Bold,
                FontSize = 16,
                HorizontalTextAlignment = TextAlignment.Start,
                VerticalTextAlignment = TextAlignment.Center
            };
            progressTextLabel.SetBinding(Label.TextProperty, "HearingLessonWelcomeProgressText");
            progressTextLabel.SetDynamicResource(Label.TextColorProperty, "PrimaryTextColor");
            progressTextStack.Children.Add(progressTextLabel);
            welcomeGrid.Children.Add(progressTextStack);

            var spiritTextStack = new StackLayout();
            Grid.SetRow(spiritTextStack, 1);
            var spiritTextLabel = new Label
            {
                FontAttributes = FontAttributes.Bold,
                FontSize = 16,
                HorizontalTextAlignment = TextAlignment.Start,
                VerticalTextAlignment = TextAlignment.Center
            };
            spiritTextLabel.SetBinding(Label.TextProperty, "HearingLessonWelcomeSpiritText");
            spiritTextLabel.SetDynamicResource(Label.TextColorProperty, "PrimaryTextColor");
            spiritTextStack.Children.Add(spiritTextLabel);
            welcomeGrid.Children.Add(spiritTextStack);

            var overviewStack = new StackLayout
            {
                Margin = new Thickness(20, 0, 0, 0),
                Orientation = StackOrientation.Horizontal,
                Spacing = 3
            };
            Grid.SetRow(overviewStack, 3);
            overviewStack.SetBinding(VisualElement.IsVisibleProperty, "IsLessonsOverviewPageAvailable");
            var overviewTap = new TapGestureRecognizer { NumberOfTapsRequired = 1 };
            overviewTap.SetBinding(TapGestureRecognizer.CommandProperty, "LessonsOverviewCommand");
            overviewStack.GestureRecognizers.Add(overviewTap);
            var overviewArrowLabel = new Label { FontSize = 16, Text = ">" };
            overviewArrowLabel.SetDynamicResource(Label.TextColorProperty, "PrimaryTextColor");
            overviewStack.Children.Add(overviewArrowLabel);
            var overviewTitleLabel = new Label
            {
                FontSize = 16,
                HorizontalTextAlignment = TextAlignment.Start,
                VerticalTextAlignment = TextAlignment.Center
            };
            overviewTitleLabel.Text = (string)new TranslateExtension { Text = "HearingLessonsOverview_Title" }.ProvideValue(null);
            overviewTitleLabel.SetDynamicResource(Label.TextColorProperty, "PrimaryTextColor");
            overviewStack.Children.Add(overviewTitleLabel);
            welcomeGrid.Children.Add(overviewStack);
            progressGrid.Children.Add(welcomeGrid);

            Grid.SetColumn(HearingLessonProgressBar, 1);
            HearingLessonProgressBar.SetValue(CircularProgressBar.AnimationDurationProperty, 1000);
            HearingLessonProgressBar.SetValue(CircularProgressBar.BackColorProperty, Color.White);
            HearingLessonProgressBar.SetValue(CircularProgressBar.BarHeightProperty, 10.0);
            HearingLessonProgressBar.SetDynamicResource(CircularProgressBar.ForeColorProperty, "SuccessColor");
            HearingLessonProgressBar.HeightRequest = 100;
            HearingLessonProgressBar.HorizontalOptions = LayoutOptions.CenterAndExpand;
            HearingLessonProgressBar.SetValue(CircularProgressBar.MaximunProperty, 100);
            HearingLessonProgressBar.SetValue(CircularProgressBar.MinimunProperty, 0);
            HearingLessonProgressBar.SetBinding(CircularProgressBar.TextProperty, "LessonProgress");
            HearingLessonProgressBar.SetDynamicResource(CircularProgressBar.TextColorProperty, "PrimaryTextColor");
            HearingLessonProgressBar.TextSize = progressBarFontSize;
            HearingLessonProgressBar.VerticalOptions = LayoutOptions.CenterAndExpand;
            HearingLessonProgressBar.WidthRequest = 100;
            HearingLessonProgressBar.SetBinding(CircularProgressBar.ValueProperty, "LessonProgress");
            progressGrid.Children.Add(HearingLessonProgressBar);
            lessonGrid.Children.Add(progressGrid);

            // Category tabs
            var tabFrame = new Frame
            {
                Padding = new Thickness(0),
                CornerRadius = 0f,
                HasShadow = true,
                HeightRequest = 80,
                HorizontalOptions = LayoutOptions.FillAndExpand
            };
            Grid.SetRow(tabFrame, 1);
            tabFrame.SetDynamicResource(Frame.BorderColorProperty, "PrimaryBackgroundControlsColor");

            var tabGrid = new Grid { Padding = new Thickness(10) };
            tabGrid.SetDynamicResource(VisualElement.BackgroundColorProperty, "PrimaryTextColor");
            tabGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(25, GridUnitType.Star) });
            tabGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(25, GridUnitType.Star) });
            tabGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(25, GridUnitType.Star) });
            tabGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(25, GridUnitType.Star) });

            // Group tab
            var groupTab = new ContentView
            {
                AutomationId = "TA-GroupTab",
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.FillAndExpand
            };
            Grid.SetColumn(groupTab, 0);
            var groupTabTap = new TapGestureRecognizer { CommandParameter = GroupType.GROUP, NumberOfTapsRequired = 1 };
            groupTabTap.SetBinding(TapGestureRecognizer.CommandProperty, "HearingLessonTabCommand");
            groupTab.GestureRecognizers.Add(groupTabTap);
            var groupTabStack = new StackLayout { Orientation = StackOrientation.Vertical, Spacing = 0 };
            var groupTabIcon = new TintImage
            {
                Aspect = Aspect.AspectFit,
                HorizontalOptions = LayoutOptions.CenterAndExpand,
                VerticalOptions = LayoutOptions.CenterAndExpand
            };
            groupTabIcon.SetDynamicResource(VisualElement.BackgroundColorProperty, "PrimaryTextColor");
            groupTabIcon.SetBinding(Image.SourceProperty, "GroupLessonTabIcon");
            groupTabIcon.SetBinding(TintImage.TintColorProperty, "GroupTabLabelFontColor");
            groupTabStack.Children.Add(groupTabIcon);
            var groupTabLabel = new Label { FontSize = 12, HorizontalTextAlignment = TextAlignment.Center };
            groupTabLabel.SetBinding(Label.TextProperty, "HearingLessonGroupTabText");
            groupTabLabel.SetBinding(Label.TextColorProperty, "GroupTabLabelFontColor");
            groupTabStack.Children.Add(groupTabLabel);
            groupTab.Content = groupTabStack;
            tabGrid.Children.Add(groupTab);

            // One-to-one tab
            var oneToOneTab = new ContentView
            {
                AutomationId = "TA-One2OneTab",
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.FillAndExpand
            };
            Grid.SetColumn(oneToOneTab, 1);
            var oneToOneTabTap = new TapGestureRecognizer { CommandParameter = GroupType.ONE_TO_ONE, NumberOfTapsRequired = 1 };
            oneToOneTabTap.SetBinding(TapGestureRecognizer.CommandProperty, "HearingLessonTabCommand");
            oneToOneTab.GestureRecognizers.Add(oneToOneTabTap);
            var oneToOneTabStack = new StackLayout { Orientation = StackOrientation.Vertical, Spacing = 0 };
            var oneToOneTabIcon = new TintImage
            {
                Aspect = Aspect.AspectFit,
                HorizontalOptions = LayoutOptions.CenterAndExpand,
                VerticalOptions = LayoutOptions.CenterAndExpand
            };
            oneToOneTabIcon.SetDynamicResource(VisualElement.BackgroundColorProperty, "PrimaryTextColor");
            oneToOneTabIcon.SetBinding(Image.SourceProperty, "OneToOneLessonTabIcon");
            oneToOneTabIcon.SetBinding(TintImage.TintColorProperty, "OneToOneTabLabelFontColor");
            oneToOneTabStack.Children.Add(oneToOneTabIcon);
            One2OneLabel.FontSize = 12;
            One2OneLabel.HorizontalTextAlignment = TextAlignment.Center;
            One2OneLabel.SetBinding(Label.TextProperty, "HearingLessonOneToOneTabText");
            One2OneLabel.SetBinding(Label.TextColorProperty, "OneToOneTabLabelFontColor");
            oneToOneTabStack.Children.Add(One2OneLabel);
            oneToOneTab.Content = oneToOneTabStack;
            tabGrid.Children.Add(oneToOneTab);

            // Surroundings tab
            var surroundingTab = new ContentView
            {
                AutomationId = "TA-SurroundingTab",
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.FillAndExpand
            };
            Grid.SetColumn(surroundingTab, 2);
            var surroundingTabTap = new TapGestureRecognizer { CommandParameter = GroupType.SURROUNDINGS, NumberOfTapsRequired = 1 };
            surroundingTabTap.SetBinding(TapGestureRecognizer.CommandProperty, "HearingLessonTabCommand");
            surroundingTab.GestureRecognizers.Add(surroundingTabTap);
            var surroundingTabStack = new StackLayout { Orientation = StackOrientation.Vertical, Spacing = 0 };
            var surroundingTabIcon = new TintImage
            {
                Aspect = Aspect.AspectFit,
                HorizontalOptions = LayoutOptions.CenterAndExpand,
                VerticalOptions = LayoutOptions.CenterAndExpand
            };
            surroundingTabIcon.SetDynamicResource(VisualElement.BackgroundColorProperty, "PrimaryTextColor");
            surroundingTabIcon.SetBinding(Image.SourceProperty, "SurroundingLessonTabIcon");
            surroundingTabIcon.SetBinding(TintImage.TintColorProperty, "SurroundingTabLabelFontColor");
            surroundingTabStack.Children.Add(surroundingTabIcon);
            SurroundingTabLabel.FontSize = 12;
            SurroundingTabLabel.HorizontalTextAlignment = TextAlignment.Center;
            SurroundingTabLabel.SetBinding(Label.TextProperty, "HearingLessonSurroundingTabText");
            SurroundingTabLabel.SetBinding(Label.TextColorProperty, "SurroundingTabLabelFontColor");
            surroundingTabStack.Children.Add(SurroundingTabLabel);
            surroundingTab.Content = surroundingTabStack;
            tabGrid.Children.Add(surroundingTab);

            // Lifestyle tab
            var lifestyleTab = new ContentView
            {
                AutomationId = "TA-LifestyleTab",
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.FillAndExpand
            };
            Grid.SetColumn(lifestyleTab, 3);
            var lifestyleTabTap = new TapGestureRecognizer { CommandParameter = GroupType.LIFESTYLE, NumberOfTapsRequired = 1 };
            lifestyleTabTap.SetBinding(TapGestureRecognizer.CommandProperty, "HearingLessonTabCommand");
            lifestyleTab.GestureRecognizers.Add(lifestyleTabTap);
            var lifestyleTabStack = new StackLayout { Orientation = StackOrientation.Vertical, Spacing = 0 };
            var lifestyleTabIcon = new TintImage
            {
                Aspect = Aspect.AspectFit,
                HorizontalOptions = LayoutOptions.CenterAndExpand,
                VerticalOptions = LayoutOptions.CenterAndExpand
            };
            lifestyleTabIcon.SetDynamicResource(VisualElement.BackgroundColorProperty, "PrimaryTextColor");
            lifestyleTabIcon.SetBinding(Image.SourceProperty, "LifeLessonTabIcon");
            lifestyleTabIcon.SetBinding(TintImage.TintColorProperty, "LifestyleTabLabelFontColor");
            lifestyleTabStack.Children.Add(lifestyleTabIcon);
            var lifestyleTabLabel = new Label { FontSize = 12, HorizontalTextAlignment = TextAlignment.Center };
            lifestyleTabLabel.SetBinding(Label.TextProperty, "HearingLessonLifestyleTabText");
            lifestyleTabLabel.SetBinding(Label.TextColorProperty, "LifestyleTabLabelFontColor");
            lifestyleTabStack.Children.Add(lifestyleTabLabel);
            lifestyleTab.Content = lifestyleTabStack;
            tabGrid.Children.Add(lifestyleTab);

            tabFrame.Content = tabGrid;
            lessonGrid.Children.Add(tabFrame);

            // Lessons list
            Grid.SetRow(HearingLessonsListView, 2);
            HearingLessonsListView.Margin = new Thickness(20, 20, 0, 0);
            HearingLessonsListView.AutomationId = "TA-HearingLessonsListItem";
            HearingLessonsListView.SetDynamicResource(VisualElement.BackgroundColorProperty, "PrimaryTextColor");
            HearingLessonsListView.HasUnevenRows = true;
            HearingLessonsListView.HorizontalOptions = LayoutOptions.FillAndExpand;
            HearingLessonsListView.SetBinding(ListView.ItemsSourceProperty, "CurrentHearingLessons");
            HearingLessonsListView.SetBinding(ListView.SelectedItemProperty, new Binding("SelectedHearingLessonItem", BindingMode.TwoWay));
            HearingLessonsListView.SeparatorVisibility = SeparatorVisibility.Default;
            HearingLessonsListView.VerticalOptions = LayoutOptions.FillAndExpand;

            var listHeader = new StackLayout { Padding = new Thickness(0) };
            var categoryStack = new StackLayout { Padding = new Thickness(10) };
            var categoryDescriptionLabel = new Label { FontSize = 20, HorizontalTextAlignment = TextAlignment.Start };
            categoryDescriptionLabel.SetBinding(Label.TextProperty, "SelectedTabCategory.Description");
            categoryStack.Children.Add(categoryDescriptionLabel);
            var categorySubDescriptionLabel = new Label { FontSize = 16, HorizontalTextAlignment = TextAlignment.Start };
            categorySubDescriptionLabel.SetBinding(Label.TextProperty, "SelectedTabCategory.SubDescription");
            categoryStack.Children.Add(categorySubDescriptionLabel);
            listHeader.Children.Add(categoryStack);
            var separatorStack = new StackLayout { Padding = new Thickness(0) };
            var separator = new BoxView
            {
                Margin = new Thickness(0, 20, 0, 0),
                HeightRequest = 0.5
            };
            separator.SetDynamicResource(BoxView.ColorProperty, "PrimaryBackgroundControlsColor");
            separatorStack.Children.Add(separator);
            listHeader.Children.Add(separatorStack);
            HearingLessonsListView.Header = listHeader;

            var hearingLessonTemplate = new DataTemplate();
            var hearingLessonTemplateLoader = new HearingLessonTemplateLoader
            {
                parentValues = new object[] { hearingLessonTemplate, HearingLessonsListView, lessonGrid, mainStack, null, this },
                root = this
            };
            ((IDataTemplate)hearingLessonTemplate).LoadTemplate = hearingLessonTemplateLoader.LoadDataTemplate;
            HearingLessonsListView.ItemTemplate = hearingLessonTemplate;
            HearingLessonsListView.Footer = new Label();
            lessonGrid.Children.Add(HearingLessonsListView);
            mainStack.Children.Add(lessonGrid);

            // Warning, shown while the remote lessons are not active
            var disabledGrid = new Grid
            {
                Margin = new Thickness(20, 30),
                Padding = new Thickness(20),
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.Center
            };
            disabledGrid.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsTelecareLessonActive")
            {
                Converter = booleanToInverseConverter,
                TargetNullValue = "False",
                FallbackValue = "False"
            });
            disabledGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(2, GridUnitType.Star) });
            disabledGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(2, GridUnitType.Star) });
            disabledGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });

            var warningImage = new Image
            {
                Aspect = Aspect.AspectFit,
                Source = "Torronix_warning.png"
            };
            Grid.SetRow(warningImage, 0);
            disabledGrid.Children.Add(warningImage);

            var disabledTextStack = new StackLayout
            {
                Padding = new Thickness(0, 20),
                VerticalOptions = LayoutOptions.Center
            };
            Grid.SetRow(disabledTextStack, 1);
            var disabledTextLabel = new Label
            {
                FontAttributes = FontAttributes.Bold,
                FontSize = 20,
                HorizontalOptions = LayoutOptions.Center,
                HorizontalTextAlignment = TextAlignment.Center,
                VerticalOptions = LayoutOptions.Center,
                VerticalTextAlignment = TextAlignment.Center
            };
            disabledTextLabel.SetBinding(Label.TextProperty, "HearingLessonDisabledText");
            disabledTextLabel.SetDynamicResource(Label.TextColorProperty, "PrimaryContentColor");
            disabledTextStack.Children.Add(disabledTextLabel);
            disabledGrid.Children.Add(disabledTextStack);
            mainStack.Children.Add(disabledGrid);

            var overlayGrid = new MainDrawerOverlayGrid();
            hearingLessonTemplateLoader.parentValues[4] = overlayGrid;
            overlayGrid.Children.Add(mainStack);
            overlayGrid.Children.Add(new ContentView());
            Content = overlayGrid;
        }
    }
}

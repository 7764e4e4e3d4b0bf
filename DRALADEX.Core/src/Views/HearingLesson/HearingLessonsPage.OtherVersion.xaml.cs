/*
 * Drives a two-tab list of hearing lessons whose rows are built in code, with a progress bar above
 * them. The page's BindingContext must be a HearingLessonsPageViewModel, because every reload
 * casts it and reads HearingLessons and TrainingProgression from it. Appearing fills the list and
 * subscribes to language changes, which trigger the same reload. Tapping a tab header parses the
 * label's ClassId into a tab index, restyles both headers, sets the view model's PageIndex and
 * only then reads the list and progress again, so the values match the new tab.
 */
using System;
using System.Collections.Generic;
using FoundationUI.Core.Views.Base;
using DRALADEX.Core.Models.HearingLesson;
using DRALADEX.Core.Services;
using DRALADEX.Core.Services.Localization;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DRALADEX.Core.Views.HearingLesson
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class HearingLessonsPage : AppBaseContentPage
    {
        /// <summary>
        /// Holds the two tab header labels. OnTabTapped only walks the values and matches each
        /// label's ClassId text against the tapped index, so these integer keys are not consulted
        /// there.
        /// </summary>
        private IDictionary<int, Label> tabLabels;

        public HearingLessonsPage()
        {
            InitializeComponent();

            tabLabels = new Dictionary<int, Label>
            {
                { 0, One2OneLabel },
                { 1, SurroundingTabLabel }
            };

            // Passing the method as a factory makes the list call LoadDataTemplate once for each
            // cell it creates, so every row gets its own set of views.
            HearingLessonsListView.ItemTemplate = new DataTemplate(LoadDataTemplate);
        }

        private void HearingLessons_OnAppearing(object sender, EventArgs e)
        {
            LoadTabData();

            // Removing the handler before adding it keeps one subscription when the page appears
            // repeatedly; otherwise each language change would reload once per earlier appearance.
            LocalizedStrings.LanguageChanged -= OnLanguageChanged;
            LocalizedStrings.LanguageChanged += OnLanguageChanged;
        }

        private void HearingLessons_OnDisappearing(object sender, EventArgs e)
        {
            // A hidden page stops reloading on language changes until it appears again.
            LocalizedStrings.LanguageChanged -= OnLanguageChanged;
        }

        /// <summary>
        /// Builds a row grid with columns in an 8:2 ratio and rows in a 7:3 ratio. The description
        /// sits at column 0, row 0, and the duration text with the category sits at column 0, row
        /// 1. The status image uses the left, right, top, bottom overload, so it fills column 1
        /// across both rows.
        /// </summary>
        private object LoadDataTemplate()
        {
            var descriptionLabel = new Label
            {
                FontSize = 20,
                HorizontalTextAlignment = TextAlignment.Start
            };
            descriptionLabel.SetBinding(Label.TextProperty, "Description");

            var categoryLabel = new Label
            {
                FontSize = 14
            };
            // The path resolves through the item's LessonCategory to its Title.
            categoryLabel.SetBinding(Label.TextProperty, "LessonCategory.Title");

            return new ViewCell
            {
                View = new Grid
                {
                    Padding = new Thickness(10),
                    RowSpacing = 10,
                    ColumnDefinitions =
                    {
                        new ColumnDefinition {Width = new GridLength(8, GridUnitType.Star)},
                        new ColumnDefinition {Width = new GridLength(2, GridUnitType.Star)}
                    },
                    RowDefinitions =
                    {
                        new RowDefinition {Height = new GridLength(7, GridUnitType.Star)},
                        new RowDefinition {Height = new GridLength(3, GridUnitType.Star)}
                    },
                    Children =
                    {
                        {
                            new StackLayout
                            {
                                Orientation = StackOrientation.Horizontal,
                                Spacing = 0,
                                Children =
                                {
                                    descriptionLabel
                                }
                            },
                            0, 0
                        },
                        {
                            new StackLayout
                            {
                                Orientation = StackOrientation.Horizontal,
                                Spacing = 0,
                                Children =
                                {
                                    new Label
                                    {
                                        FontSize = 14,
                                        Text = "5 min. | "
                                    },
                                    categoryLabel
                                }
                            },
                            0, 1
                        },
                        {
                            new Image
                            {
                                Aspect = Aspect.AspectFit,
                                HorizontalOptions = LayoutOptions.Center,
                                VerticalOptions = LayoutOptions.Center,
                                WidthRequest = 60,
                                Triggers =
                                {
                                    new DataTrigger(typeof(Image))
                                    {
                                        // The two triggers swap the icon between done and default
                                        // by the item's IsRated value; the image sets no source of
                                        // its own, so an unmatched value leaves it blank.
                                        Binding = new Binding("IsRated"),
                                        Value = "True",
                                        Setters =
                                        {
                                            new Setter
                                            {
                                                Property = Image.SourceProperty,
                                                Value = ImageSource.FromFile("ico_hearinglessons_done.png")
                                            }
                                        }
                                    },
                                    new DataTrigger(typeof(Image))
                                    {
                                        Binding = new Binding("IsRated"),
                                        Value = "False",
                                        Setters =
                                        {
                                            new Setter
                                            {
                                                Property = Image.SourceProperty,
                                                Value = ImageSource.FromFile("ico_hearinglessons_default.png")
                                            }
                                        }
                                    }
                                }
                            },
                            1, 2, 0, 2
                        }
                    }
                }
            };
        }

        private void LoadTabData()
        {
            // A BindingContext of another type throws InvalidCastException here, and a null one
            // fails on the next line.
            var viewModel = (HearingLessonsPageViewModel)BindingContext;
            HearingLessonsListView.ItemsSource = viewModel.HearingLessons;
            HearingLessonProgressBar.Progress = viewModel.TrainingProgression;
        }

        private void OnLanguageChanged(object sender, EventArgs e)
        {
            LoadTabData();
        }

        private void OnTabTapped(object sender, EventArgs e)
        {
            // Starts at tab 0 so a sender that is not a Label selects the first tab. A ClassId
            // that is not an integer makes Int32.Parse throw FormatException.
            int tabId = 0;
            if (sender is Label tappedLabel)
            {
                tabId = Int32.Parse(tappedLabel.ClassId);
            }

            // A negative ClassId skips only the restyling; PageIndex below is still set to it.
            if (tabId >= 0)
            {
                foreach (var tabLabel in tabLabels)
                {
                    var label = tabLabel.Value;
                    // Compares text, so a tap on a label with ClassId "1" gives tabId 1, and only
                    // the label whose ClassId is exactly "1" is highlighted.
                    if (label.ClassId == tabId.ToString())
                    {
                        label.FontAttributes = FontAttributes.Bold;
                        label.BackgroundColor = ApplicationService.Instance.Theme.FromName("Primary");
                        label.TextColor = ApplicationService.Instance.Theme.Colors.PrimaryContrast;
                    }
                    else
                    {
                        label.FontAttributes = FontAttributes.None;
                        label.BackgroundColor = ApplicationService.Instance.Theme.Colors.SecondaryContrast;
                        label.TextColor = ApplicationService.Instance.Theme.Colors.PrimaryText;
                    }
                }
            }

            // PageIndex is set before HearingLessons and TrainingProgression are read, so the list
            // and progress bar show the tab that was just selected.
            var viewModel = (HearingLessonsPageViewModel)BindingContext;
            viewModel.PageIndex = tabId;
            HearingLessonsListView.ItemsSource = viewModel.HearingLessons;
            HearingLessonProgressBar.Progress = viewModel.TrainingProgression;
        }
    }
}

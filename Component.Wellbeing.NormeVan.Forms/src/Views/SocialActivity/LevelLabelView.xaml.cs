/*
 * Shows a text label above a horizontal bar and emphasises itself when the bound current level
 * equals its own target level. Label changes copy the text into TextLabel, and CurrentLevel
 * changes compare the new value with TargetLevel to switch the font weight, bar height and bar
 * margin.
 */
using System.Runtime.CompilerServices;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Component.Wellbeing.NormeVan.Forms.Views.SocialActivity
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class LevelLabelView : ContentView
	{
		public LevelLabelView ()
		{
			// This must run before any property change, because both change callbacks write to
			// TextLabel and HorizontalBar, which this call creates from the XAML.
			InitializeComponent ();
		}

        public static readonly BindableProperty LabelProperty =
            BindableProperty.Create(nameof(Label), typeof(string), typeof(LevelLabelView), null, BindingMode.OneWay, null, LabelChanged);

        public string Label { 
            get { return (string)GetValue(LabelProperty); }
            set { SetValue(LabelProperty, value); }
        }

        static void LabelChanged(BindableObject view, object oldLabel, object newLabel)
        {
            var labelView = view as LevelLabelView;
            if (labelView != null) {
                // A null label leaves the displayed text null.
                labelView.TextLabel.Text = newLabel?.ToString();
            }
        }

        public static readonly BindableProperty CurrentLevelProperty =
            BindableProperty.Create(nameof(CurrentLevel), typeof(int), typeof(LevelLabelView), null, BindingMode.OneWay, null, CurrentLevelChanged);


        public int CurrentLevel
        {
            get { return (int)GetValue(CurrentLevelProperty); }
            set { SetValue(CurrentLevelProperty, value); }
        }

        /// <summary>
        /// This is a plain property, not a bindable one, so setting it does not restyle the view.
        /// It only takes effect at the next CurrentLevel change.
        /// </summary>
        public int TargetLevel { get; set; }

        static void CurrentLevelChanged(BindableObject view, object oldLevel, object newLevel)
        {
            var levelView = view as LevelLabelView;
            if (levelView != null) {
                // For example, with TargetLevel 3, a CurrentLevel of 3 gives bold text and a
                // 2-unit bar, while a CurrentLevel of 2 gives normal text and a 1-unit bar.
                var isCurrent = (int)newLevel == levelView.TargetLevel;
                levelView.TextLabel.FontAttributes = isCurrent ? FontAttributes.Bold : FontAttributes.None;
                levelView.HorizontalBar.HeightRequest = isCurrent ? 2 : 1;
                // The 1-unit bottom margin under the thinner bar keeps its total height at 2, the
                // same as the emphasised bar.
                levelView.HorizontalBar.Margin = isCurrent ? new Thickness(0,0,0,0) : new Thickness(0,0,0,1);
            }
        }
	}
}

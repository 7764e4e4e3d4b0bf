// Stand-in for CommunityToolkit.Maui: TouchBehavior's attached animation settings.
using Microsoft.Maui;
using Microsoft.Maui.Controls;

namespace CommunityToolkit.Maui.Behaviors
{
    /// <summary>
    /// How a touched view animates: it scales to PressedScale over DefaultAnimationDuration
    /// milliseconds with DefaultAnimationEasing while pressed.
    /// </summary>
    public class TouchBehavior : Behavior<View>
    {
        /// <summary>
        /// Unlike the toolkit, whose behavior handles touches and animates the view, nothing in
        /// this stub reads these attached values, so a pressed view never scales or animates.
        /// </summary>
        public static readonly BindableProperty DefaultAnimationDurationProperty =
            BindableProperty.CreateAttached("DefaultAnimationDuration", typeof(int), typeof(TouchBehavior), 0);

        public static readonly BindableProperty DefaultAnimationEasingProperty =
            BindableProperty.CreateAttached("DefaultAnimationEasing", typeof(Easing), typeof(TouchBehavior), null);

        public static readonly BindableProperty PressedScaleProperty =
            BindableProperty.CreateAttached("PressedScale", typeof(double), typeof(TouchBehavior), 1d);

        public static int GetDefaultAnimationDuration(BindableObject view) => (int)view.GetValue(DefaultAnimationDurationProperty);

        public static void SetDefaultAnimationDuration(BindableObject view, int value) => view.SetValue(DefaultAnimationDurationProperty, value);

        public static Easing GetDefaultAnimationEasing(BindableObject view) => (Easing)view.GetValue(DefaultAnimationEasingProperty);

        public static void SetDefaultAnimationEasing(BindableObject view, Easing value) => view.SetValue(DefaultAnimationEasingProperty, value);

        public static double GetPressedScale(BindableObject view) => (double)view.GetValue(PressedScaleProperty);

        public static void SetPressedScale(BindableObject view, double value) => view.SetValue(PressedScaleProperty, value);
    }
}

/*
 * Draws the Android background of a RoundedStackLayout as a GradientDrawable with a fill color,
 * rounded corners and a border stroke, and sets it on the renderer's native ViewGroup. The
 * drawable is built when an element is attached and rebuilt when its corner radius, border color
 * or border width changes. Each rebuild makes fresh drawables and replaces the previous
 * background.
 */
using Android.Content;
using Android.Graphics.Drawables;
using DRALADEX.Core.Notifications;
using Xamarin.Forms.Platform.Android;
using Color = Xamarin.Forms.Color;

namespace DRALADEX.Droid.Notifications
{
    public class RoundedStackLayoutRenderer : VisualElementRenderer<RoundedStackLayout>
    {
        public RoundedStackLayoutRenderer(Context context) : base(context)
        {
        }

        protected override void OnElementChanged(ElementChangedEventArgs<RoundedStackLayout> e)
        {
            base.OnElementChanged(e);

            // Element is null when the renderer is being detached, so no background is built then.
            if (ViewGroup != null && Element != null)
            {
                UpdateBackgroundDrawable(Element.BackgroundColor,
                                         Element.CornerRadius,
                                         Element.BorderColor,
                                         Element.BorderWidth);
            }
        }

        protected override void OnElementPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);

            if (e != null
                && ViewGroup != null
                && Element != null)
            {
                if (e.PropertyName == RoundedStackLayout.CornerRadiusProperty.PropertyName
                    || e.PropertyName == RoundedStackLayout.BorderColorProperty.PropertyName
                    || e.PropertyName == RoundedStackLayout.BorderWidthProperty.PropertyName)
                {
                    UpdateBackgroundDrawable(Element.BackgroundColor,
                                             Element.CornerRadius,
                                             Element.BorderColor,
                                             Element.BorderWidth);
                }
            }
        }

        private void UpdateBackgroundDrawable(Color backgroundColor,
                                              double cornerRadius,
                                              Color borderColor,
                                              int borderWidth)
        {
            GradientDrawable drawable = new GradientDrawable();
            // Xamarin.Forms Color.Default has -1 in each component, so a layout with no background
            // color set gets a fixed fallback fill instead of an invalid color.
            if (backgroundColor.R == -1 && backgroundColor.G == -1 && backgroundColor.B == -1)
            {
                drawable.SetColor((int) Android.Graphics.Color.ParseColor("#ff2c2e2f"));
            }
            else
            {
                drawable.SetColor(backgroundColor.ToAndroid());
            }
            // The corner radius is in dp and is scaled to pixels, but borderWidth goes to
            // SetStroke unscaled, so it is already in pixels.
            drawable.SetCornerRadius((float) DpToPx(cornerRadius));
            drawable.SetStroke(borderWidth, borderColor.ToAndroid());

            StateListDrawable stateListDrawable = new StateListDrawable();
            // An empty state set matches every view state, so the same drawable shows whether the
            // view is pressed, focused or idle.
            stateListDrawable.AddState(new int[] { }, drawable);

            ViewGroup.SetBackground(stateListDrawable);
        }

        /// <summary>
        /// Multiplies by the display density, so 8 dp at density 2.0 gives 16 px.
        /// </summary>
        private double DpToPx(double dp) => dp * Android.App.Application.Context.Resources.DisplayMetrics.Density;
    }
}

/*
 * Shows a CircularProgressBar as an Android horizontal ProgressBar whose progress and background
 * drawables come from app resources, tinted with the element's colors. The bar is rotated so that
 * progress starts at the top, and the element's Text is drawn centered over it. The control is
 * created when an element first arrives. Each Value change sets the progress and runs an
 * ObjectAnimator on the "progress" property from Minimun to Value. The text is scaled down
 * whenever it is wider than half the width minus four margins.
 */
using Android.Animation;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Text;
using Android.Util;
using Android.Views;
using Android.Views.Animations;
using Android.Widget;
using AndroidX.Core.Graphics.Drawable;
using Java.Lang;
using DRALADEX.Core.Extensions;
using DRALADEX.Core.Views.CustomControls;
using System.ComponentModel;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Color = Android.Graphics.Color;

namespace DRALADEX.Droid.UILayer.CustomRenderers
{
    public class CircularProgressBarRenderer : ViewRenderer<CircularProgressBar, ProgressBar>
    {
        /// <summary>
        /// Target of the animation; it is the same object as Control once SetNativeControl has run.
        /// </summary>
        ProgressBar pBar;
        Drawable pBarBackDrawable;
        Drawable pBarForeDrawable;

        public CircularProgressBarRenderer(Context context)
            : base(context)
        {
            // A ViewGroup skips OnDraw by default; this enables it so the centered text gets
            // drawn.
            this.SetWillNotDraw(false);
        }

        public static void InitRender()
        {
        }

        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);
            if (e.PropertyName == CircularProgressBar.ValueProperty.PropertyName)
            {
                this.Invalidate();
                // When the bar shows 0 and the new value is positive, a whole new control replaces
                // the current one before animating.
                if (this.Control.Progress == 0 && this.Element.Value > 0)
                {
                    pBar = CreateNativeControl();
                    this.SetNativeControl(pBar);
                    CreateAnimation();
                }
                else 
                {
                    // The progress is set to Value, then the animation runs again from Minimun, so
                    // the bar visibly refills from the minimum on each change.
                    this.Control.Progress = this.Element.Value;
                    CreateAnimation();
                }

                
            }
        }

        protected override void OnElementChanged(ElementChangedEventArgs<CircularProgressBar> e)
        {
            base.OnElementChanged(e);

            if (e.NewElement != null && this.Control == null)
            {
                this.Invalidate();
                pBar = CreateNativeControl();
                this.SetNativeControl(pBar);
                CreateAnimation();
            }
        }

        protected override ProgressBar CreateNativeControl()
        {
            // Wrapping the drawables lets DrawableCompat tint them on every API level.
            pBarBackDrawable = DrawableCompat.Wrap(ResourceManager.GetDrawable(Context, "CircularProgressBar_background"));
            pBarForeDrawable = DrawableCompat.Wrap(ResourceManager.GetDrawable(Context, "CircularProgressBar_drawable"));
            DrawableCompat.SetTint(pBarBackDrawable, Element.BackColor.ToAndroid());
            DrawableCompat.SetTint(pBarForeDrawable, Element.ForeColor.ToAndroid());
            var progressBar = new ProgressBar(Context, null, Android.Resource.Attribute.ProgressBarStyleHorizontal)
            {
                Indeterminate = false,
                Max = Element.Maximun,
#pragma warning disable
                ProgressDrawable = pBarForeDrawable
#pragma warning restore     
            };
            // Turns the horizontal bar by a quarter so its start sits at the top of the circle.
            progressBar.Rotation = -90f;
            progressBar.LayoutParameters = new ViewGroup.LayoutParams(LayoutParams.MatchParent, LayoutParams.MatchParent);

            if ((int)Build.VERSION.SdkInt < 19)
            {
                progressBar.Background = pBarBackDrawable;
            }
            else
            {
                progressBar.SetBackground(pBarBackDrawable);
            }

            return progressBar;
        }

        protected override void OnDraw(Canvas canvas)
        {
            base.OnDraw(canvas);

            var mBounds = new Rect();

            TextPaint mPaint = this.SetProgressTextStyle(mBounds);

            // Example: Width 200 and text bounds whose CenterX is 40 give xPos 60. Text bounds lie
            // above the baseline, so CenterY is negative and yPos puts the baseline below the
            // middle, centering the glyphs vertically.
            int xPos = Width / 2 - mBounds.CenterX();
            int yPos = Height / 2 - mBounds.CenterY();

            canvas.DrawText(Element.Text, xPos, yPos, mPaint);
        }

        private TextPaint SetProgressTextStyle(Rect bounds)
        {
            var mPaint = new TextPaint
            {
                Color = Element.TextColor.ToAndroid(),
                TextSize = (float)Element.TextSize
            };

            mPaint.GetTextBounds(Element.Text, 0, Element.Text.Length, bounds);

            // Example: Width 200 and TextMargin 5 leave 100 - 20 = 80. Text 100 wide gives a
            // proportion of 0.8, so size 40 becomes 32, and the bounds are measured again for
            // centering.
            if ((Width / 2) - (Element.TextMargin * 4) < bounds.Width())
            {
                float proportion = ((Width / 2) - (Element.TextMargin * 4)) / (float)bounds.Width();
                mPaint.TextSize = (mPaint.TextSize * proportion);
                mPaint.GetTextBounds(Element.Text, 0, Element.Text.Length, bounds);
            }

            return mPaint;
        }

        private void CreateAnimation()
        {
            // Each animation starts from Minimun, not from the bar's current progress.
            ObjectAnimator animation = ObjectAnimator.OfInt(pBar, "progress", Element.Minimun, Element.Value);
            animation.SetDuration(Element.AnimationDuration);
            animation.SetInterpolator(new DecelerateInterpolator());
            animation.Start();
        }
    }
}

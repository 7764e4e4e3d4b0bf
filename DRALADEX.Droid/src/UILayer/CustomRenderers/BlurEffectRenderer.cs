/*
 * Draws a BlurView as a blurred picture of another view, its RelatedView, instead of its own
 * content. The first draw takes a snapshot of the related view's drawing cache and keeps it in
 * _bmpContent. Changing RelatedView or IsActive discards that snapshot, while a radius change only
 * triggers a redraw. Every draw scales the snapshot down to a tenth, blurs it with RenderScript's
 * ScriptIntrinsicBlur, and stretches the result over the canvas. Without a related view the
 * element draws normally.
 */
using Android.Content;
using Android.Graphics;
using Android.Renderscripts;
using DRALADEX.Core.Extensions;
using DRALADEX.Core.Views.Blur;
using System.ComponentModel;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Math = System.Math;

namespace DRALADEX.Droid.UILayer.CustomRenderers
{
    public class BlurEffectRenderer : VisualElementRenderer<ContentView>
    {
        private readonly Context _context;
        /// <summary>
        /// Cached snapshot of the related view; null means it is captured again on the next draw.
        /// </summary>
        private Bitmap _bmpContent;

        public BlurEffectRenderer(Context context)
            : base(context) 
        {
            _context = context;
        }

        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == BlurView.RelatedViewProperty.PropertyName || e.PropertyName == BlurView.IsActiveProperty.PropertyName)
            {
                // Recycled before being dropped, so the native pixel memory is freed at once
                // rather than at collection.
                _bmpContent?.Recycle();
                _bmpContent = null;
                Invalidate();
            }

            // The radius is applied at draw time, so the cached snapshot stays valid.
            if (e.PropertyName == BlurView.BlurRadiusProperty.PropertyName)
            {
                Invalidate();
            }

            base.OnElementPropertyChanged(sender, e);
        }

        /// <summary>
        /// Both Draw and DispatchDraw are replaced while a related view is set, so the BlurView's
        /// own children are not drawn then.
        /// </summary>
        public override void Draw(Canvas canvas)
        {
            if (((BlurView)Element).RelatedView != null)
            {
                DrawBlurredBackground(canvas);
            }
            else
            {
                base.Draw(canvas);
            }
        }

        protected override void DispatchDraw(Canvas canvas)
        {
            if (((BlurView)Element).RelatedView != null)
            {
                DrawBlurredBackground(canvas);
            }
            else
            {
                base.DispatchDraw(canvas);
            }
        }

        private void CreateContentBitmap()
        {
            if (((BlurView)Element).RelatedView == null)
            {
                return;
            }

            var childbg = (((BlurView)Element).RelatedView).GetRenderer().View;
            childbg.BuildDrawingCache();
            // If no drawing cache results, _bmpContent stays null and DrawBlurredBackground draws
            // nothing.
            if (childbg.DrawingCache != null)
            {
                // Copies the cache into a separate bitmap that the view's own cache can be rebuilt
                // without affecting.
                var bmpOriginal = Bitmap.CreateBitmap(childbg.DrawingCache);

                RenderScript rs = RenderScript.Create(_context);
                Allocation alloc = Allocation.CreateFromBitmap(rs, bmpOriginal);
                alloc.CopyFrom(childbg.DrawingCache);

                _bmpContent = bmpOriginal;

                rs.Destroy();
            }
        }

        private void DrawBlurredBackground(Canvas canvas)
        {
            // When inactive nothing is drawn at all, not even the base content.
            if (!((BlurView)Element).IsActive)
            {
                return;
            }

            if (_bmpContent == null)
            {
                CreateContentBitmap();
            }

            if (_bmpContent == null)
            {
                return;
            }

            var blurredBitmap = CreateBlurredBitmap(_bmpContent, (float)((BlurView)Element).BlurRadius);
            canvas.DrawBitmap(blurredBitmap, new Rect(0, 0, blurredBitmap.Width, blurredBitmap.Height), new Rect(0, 0, canvas.Width, canvas.Height), new Paint(PaintFlags.AntiAlias));
            // A new blurred bitmap is made for every draw and recycled right after it is painted.
            blurredBitmap.Recycle();
        }

        private Bitmap CreateBlurredBitmap(Bitmap image, float radius)
        {
            float BITMAP_SCALE = 0.1f;
            // ScriptIntrinsicBlur accepts radii above 0 up to 25, so the value is clamped: 0
            // becomes 0.001 and 40 becomes 25.
            float RADIUS = Math.Min(Math.Max(0.001f, radius), 25f);

            // Blurring at a tenth of the size is cheaper and widens the blur once the result is
            // stretched back. Example: a 1080x1920 snapshot becomes 108x192.
            int width = (int)Math.Round(image.Width * BITMAP_SCALE);
            int height = (int)Math.Round(image.Height * BITMAP_SCALE);

            Bitmap scaledBitmap = Bitmap.CreateScaledBitmap(image, width, height, false);

            Bitmap blurredBitmap = Bitmap.CreateBitmap(scaledBitmap);

            RenderScript rs = RenderScript.Create(_context);
            ScriptIntrinsicBlur theIntrinsic = ScriptIntrinsicBlur.Create(rs, Android.Renderscripts.Element.U8_4(rs));
            Allocation tmpIn = Allocation.CreateFromBitmap(rs, scaledBitmap);
            Allocation tmpOut = Allocation.CreateFromBitmap(rs, blurredBitmap);

            theIntrinsic.SetRadius(RADIUS);
            theIntrinsic.SetInput(tmpIn);
            theIntrinsic.ForEach(tmpOut);
            tmpOut.CopyTo(blurredBitmap);
            rs.Destroy();
            theIntrinsic.Destroy();

            scaledBitmap.Recycle();

            return blurredBitmap;
        }
    }
}

// Stand-in for SkiaSharp.Views.Forms' SKCanvasView: a Xamarin.Forms view painted by its
// PaintSurface handlers. With no native renderer here, each invalidation paints at once into an
// off-screen SkiaSharp surface of the view's current size.
using System;
using Xamarin.Forms;

namespace SkiaSharp.Views.Forms
{
    public class SKCanvasView : View, ISKCanvasViewController
    {
        public static readonly BindableProperty EnableTouchEventsProperty =
            BindableProperty.Create(nameof(EnableTouchEvents), typeof(bool), typeof(SKCanvasView), false);

        public event EventHandler<SKPaintSurfaceEventArgs> PaintSurface;

        public bool EnableTouchEvents
        {
            get => (bool)GetValue(EnableTouchEventsProperty);
            set => SetValue(EnableTouchEventsProperty, value);
        }

        /// <summary>Paints now when the view has a size; before layout there is nothing to paint.</summary>
        public void InvalidateSurface()
        {
            var width = (int)Math.Ceiling(Width);
            var height = (int)Math.Ceiling(Height);
            if (width <= 0 || height <= 0)
                return;

            var info = new SKImageInfo(width, height);
            using (var surface = SKSurface.Create(info))
                OnPaintSurface(new SKPaintSurfaceEventArgs(surface, info));
        }

        protected virtual void OnPaintSurface(SKPaintSurfaceEventArgs e) => PaintSurface?.Invoke(this, e);

        /// <summary>Touches reach this only while <see cref="EnableTouchEvents"/> is set.</summary>
        protected virtual void OnTouch(SKTouchEventArgs e)
        {
        }

        void ISKCanvasViewController.OnTouch(SKTouchEventArgs e)
        {
            if (EnableTouchEvents)
                OnTouch(e);
        }

        protected override void OnSizeAllocated(double width, double height)
        {
            base.OnSizeAllocated(width, height);
            InvalidateSurface();
        }
    }

    /// <summary>What the platform side (here the host standing in for the touch screen) calls on the view.</summary>
    public interface ISKCanvasViewController
    {
        void OnTouch(SKTouchEventArgs e);
    }
}

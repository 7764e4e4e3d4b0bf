// Stand-in for Microcharts.Forms' ChartView: a canvas view that draws its Chart and redraws when
// the chart is replaced.
using SkiaSharp.Views.Forms;
using Xamarin.Forms;

namespace Microcharts.Forms
{
    public class ChartView : SKCanvasView
    {
        public static readonly BindableProperty ChartProperty =
            BindableProperty.Create(nameof(Chart), typeof(Chart), typeof(ChartView),
                propertyChanged: (bindable, oldValue, newValue) => ((ChartView)bindable).InvalidateSurface());

        public ChartView()
        {
            PaintSurface += (sender, e) => Chart?.Draw(e.Surface.Canvas, e.Info.Width, e.Info.Height);
        }

        public Chart Chart
        {
            get => (Chart)GetValue(ChartProperty);
            set => SetValue(ChartProperty, value);
        }
    }
}

// Stand-in for Xamarin.Forms.PancakeView's PancakeView: a ContentView that carries its rounded
// corners and border for the renderer; its content is laid out like any ContentView's.
namespace Xamarin.Forms.PancakeView
{
    public class PancakeView : ContentView
    {
        public static readonly BindableProperty CornerRadiusProperty =
            BindableProperty.Create(nameof(CornerRadius), typeof(CornerRadius), typeof(PancakeView), default(CornerRadius));

        public static readonly BindableProperty BorderProperty =
            BindableProperty.Create(nameof(Border), typeof(Border), typeof(PancakeView),
                propertyChanged: (bindable, oldValue, newValue) =>
                {
                    // The border takes the view's binding context, so its bound colour resolves.
                    if (newValue is Border border)
                        SetInheritedBindingContext(border, ((PancakeView)bindable).BindingContext);
                });

        public CornerRadius CornerRadius
        {
            get => (CornerRadius)GetValue(CornerRadiusProperty);
            set => SetValue(CornerRadiusProperty, value);
        }

        public Border Border
        {
            get => (Border)GetValue(BorderProperty);
            set => SetValue(BorderProperty, value);
        }

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();
            if (Border != null)
                SetInheritedBindingContext(Border, BindingContext);
        }
    }
}

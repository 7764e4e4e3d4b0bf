using System.Collections;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DRALADEX.Core.Views.CustomControls
{
    public partial class ChatView : ContentView
    {
        public Color PrimaryColor { get; set; }

        public IEnumerable History { get; set; }

        /// <summary>
        /// Red applies until a value is set.
        /// </summary>
        public static readonly BindableProperty PrimaryColorProperty = BindableProperty.Create(nameof(PrimaryColor), typeof(Color), typeof(ChatView), Color.FromHex("#FF0000"), BindingMode.OneWay);

        public static readonly BindableProperty HistoryProperty = BindableProperty.Create(nameof(History), typeof(IEnumerable), typeof(ChatView), default(IEnumerable), BindingMode.OneWay);

        private static DataTemplate CreateImageMessageTemplate()
        {
            return new DataTemplate(() =>
            {
                var container = new ContentView();
                // The container's context comes from this template binding, so the image's
                // ImageUri and InteractionCommand paths resolve against that context.
                container.SetBinding(BindableObject.BindingContextProperty, new TemplateBinding("Parent.BindingContext"));

                var image = new Image
                {
                    HorizontalOptions = LayoutOptions.Start,
                    Aspect = Aspect.AspectFit
                };
                image.SetBinding(Image.SourceProperty, "ImageUri");
                // A dynamic resource, so replacing the "FramelessImageStyle" entry restyles images
                // already shown.
                image.SetDynamicResource(VisualElement.StyleProperty, "FramelessImageStyle");

                var tapGestureRecognizer = new TapGestureRecognizer();
                // Tapping runs the bound InteractionCommand; if nothing is bound, a tap does
                // nothing.
                tapGestureRecognizer.SetBinding(TapGestureRecognizer.CommandProperty, "InteractionCommand");
                image.GestureRecognizers.Add(tapGestureRecognizer);

                container.Content = image;
                return container;
            });
        }
    }
}

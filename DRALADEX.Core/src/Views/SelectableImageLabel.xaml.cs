/*
 * A reusable content view that exposes an image, text, a text colour and a command as bindable
 * properties. Each CLR property reads and writes through its BindableProperty, so values set in
 * code and values supplied by bindings share one store.
 */
using System.Windows.Input;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DRALADEX.Core.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SelectableImageLabel : ContentView
    {
        /// <summary>
        /// This holds a string rather than an ImageSource, and it defaults to null. It is one-way,
        /// so changes flow only from the binding source into the control.
        /// </summary>
        public static readonly BindableProperty ImageSourceProperty =
            BindableProperty.Create(nameof(ImageSource), typeof(string),
                typeof(SelectableImageLabel), null, BindingMode.OneWay);
        /// <summary>
        /// When nothing is bound, the text colour defaults to Color.Black.
        /// </summary>
        public static readonly BindableProperty TextColorProperty =
            BindableProperty.Create(nameof(TextColor), typeof(Color),
                typeof(SelectableImageLabel), Color.Black, BindingMode.OneWay);
        public static readonly BindableProperty TextProperty =
            BindableProperty.Create(nameof(Text), typeof(string),
                typeof(SelectableImageLabel), null, BindingMode.OneWay);
        /// <summary>
        /// This defaults to null, and the command stays unset until a binding or caller supplies
        /// one.
        /// </summary>
        public static readonly BindableProperty SelectedCommandProperty =
            BindableProperty.Create(nameof(SelectedCommand), typeof(ICommand),
                typeof(SelectableImageLabel), null, BindingMode.OneWay);

        public SelectableImageLabel()
        {
            InitializeComponent();
        }

        public string ImageSource
        {
            get => (string)GetValue(ImageSourceProperty);
            set => SetValue(ImageSourceProperty, value);
        }
        public Color TextColor
        {
            get => (Color)GetValue(TextColorProperty);
            set => SetValue(TextColorProperty, value);
        }
        public string Text
        {
            get => (string)GetValue(TextProperty);
            set => SetValue(TextProperty, value);
        }
        public ICommand SelectedCommand
        {
            get => (ICommand)GetValue(SelectedCommandProperty);
            set => SetValue(SelectedCommandProperty, value);
        }
    }
}

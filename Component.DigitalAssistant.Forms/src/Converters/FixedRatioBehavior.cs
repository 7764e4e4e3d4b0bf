using System.ComponentModel;
using Xamarin.Forms;

namespace Component.DigitalAssistant.Forms.Converters
{
    /// <summary>
    /// Keeps a chat image at its picture's own aspect ratio: the side named by <see cref="RatioType"/> is
    /// computed from the laid-out size of the other side.
    /// </summary>
    public class FixedRatioBehavior : Behavior<Image>
    {
        public FixedRatioType RatioType { get; set; }

        /// <summary>
        /// When true, the size is computed again each time the image's source changes.
        /// </summary>
        public bool Source { get; set; }

        protected override void OnAttachedTo(Image image)
        {
            base.OnAttachedTo(image);
            image.SizeChanged += OnImageChanged;
            image.PropertyChanged += OnImagePropertyChanged;
        }

        protected override void OnDetachingFrom(Image image)
        {
            image.SizeChanged -= OnImageChanged;
            image.PropertyChanged -= OnImagePropertyChanged;
            base.OnDetachingFrom(image);
        }

        private void OnImagePropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (Source && e.PropertyName == Image.SourceProperty.PropertyName)
            {
                OnImageChanged(sender, System.EventArgs.Empty);
            }
        }

        private void OnImageChanged(object sender, System.EventArgs e)
        {
            var image = (Image)sender;
            // the picture's own size, unconstrained
            var picture = image.Measure(double.PositiveInfinity, double.PositiveInfinity).Request;
            if (picture.Width <= 0 || picture.Height <= 0)
            {
                return;
            }

            if (RatioType == FixedRatioType.Height && image.Width > 0)
            {
                image.HeightRequest = image.Width * picture.Height / picture.Width;
            }
            else if (RatioType == FixedRatioType.Width && image.Height > 0)
            {
                image.WidthRequest = image.Height * picture.Width / picture.Height;
            }
        }
    }
}

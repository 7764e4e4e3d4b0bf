// Stand-in for CarouselView.FormsPlugin.Droid's CarouselViewRenderer: the Android head's Init call.
namespace CarouselView.FormsPlugin.Droid
{
    public static class CarouselViewRenderer
    {
        /// <summary>Kept for the Android head; there is no native renderer to register here.</summary>
        public static void Init()
        {
        }
    }
}

// Stand-in for FFImageLoading.Svg.Forms' SvgImage: a cached image whose SkipCache asks the loader not
// to reuse a cached rendering (the Xamarin.Forms image sources used here keep none).
using FFImageLoading.Forms;

namespace FFImageLoading.Svg.Forms
{
    public class SvgImage : CachedImage
    {
        public bool SkipCache { get; set; }
    }
}

// Stand-in for FFImageLoading.Forms' CachedImage: an Xamarin.Forms Image; loading and caching are
// left to Xamarin.Forms' own image sources here.
using Xamarin.Forms;

namespace FFImageLoading.Forms
{
    public class CachedImage : Image
    {
    }
}

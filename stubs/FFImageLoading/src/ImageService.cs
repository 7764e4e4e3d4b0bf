// Stand-in for FFImageLoading's ImageService: whether the platform image loading was initialised.
namespace FFImageLoading
{
    public static class ImageService
    {
        public static bool IsInitialized { get; internal set; }
    }
}

// Stand-in for FFImageLoading.Forms.Platform's CachedImageRenderer: the Android head's Init call.
namespace FFImageLoading.Forms.Platform
{
    public static class CachedImageRenderer
    {
        /// <summary>There is no native renderer to register here; this marks the image service as initialised.</summary>
        public static void Init(bool? enableFastRenderer = null)
        {
            ImageService.IsInitialized = true;
        }
    }
}

/*
 * Contract for clearing whatever values an implementation caches.
 */
namespace DRALADEX.DigitalAssistant.Wrapper.Adapter
{
    public interface ICacheResetter
    {
        void ResetCacheValues();
    }
}

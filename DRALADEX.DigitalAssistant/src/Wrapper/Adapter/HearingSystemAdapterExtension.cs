/*
 * Hands out one process-wide caching wrapper, held in a static field.
 */
using DRALADEX.DigitalAssistant.Utility;

namespace DRALADEX.DigitalAssistant.Wrapper.Adapter
{
    public static class HearingSystemAdapterExtension
    {
        private static IHearingSystemAdapter _cachingHearingSystemAdapter;

        public static IHearingSystemAdapter WithCaching(this IHearingSystemAdapter hearingSystemAdapter, ILogAdapter logAdapter)
        {
            // Only the first call's adapter and logger are used. Later calls return that same
            // wrapper whatever arguments they pass, until ResetCachingAdapter clears it.
            _cachingHearingSystemAdapter = _cachingHearingSystemAdapter ?? new CachingHearingSystemAdapter(hearingSystemAdapter, logAdapter);
            return _cachingHearingSystemAdapter;
        }

        public static void ResetCachingAdapter()
        {
            _cachingHearingSystemAdapter = null;
        }
    }
}

/*
 * Formats the UTC offset of a time zone, the local one by default, at the provider's current time,
 * so daylight saving is reflected.
 */
using Component.Contracts;
using DRALADEX.Core.Services.Utilities;

namespace DRALADEX.Core.Services.Helpers
{
    public class TimeZoneProvider
    {
        private readonly IDateTimeProvider _dateTimeProvider;
        private readonly TimeZoneInfo _timeZoneInfo;

        public TimeZoneProvider(IDateTimeProvider dateTimeProvider)
        {
            _dateTimeProvider = dateTimeProvider;
            _timeZoneInfo = TimeZoneInfo.Local;
        }

        public TimeZoneProvider(TimeZoneInfo timeZoneInfo, IDateTimeProvider dateTimeProvider)
        {
            _timeZoneInfo = timeZoneInfo;
            _dateTimeProvider = dateTimeProvider;
        }

        public string GetUtcOffset()
        {
            var offset = _timeZoneInfo.GetUtcOffset(_dateTimeProvider.Now);
            // TimeSpan formatting prints no sign, so a literal minus is added for negative offsets
            // and a plus is added afterwards for the rest, giving for example +05:30 or -03:00.
            var format = (offset < TimeSpan.Zero ? @"\-" : string.Empty) + "hh\\:mm";
            var asString = offset.ToString(format);
            if (offset >= TimeSpan.Zero)
            {
                //If positive offset add '+' prefix
                asString = "+" + asString;
            }
            return asString;
        }
    }
}

using System;
using System.Diagnostics.CodeAnalysis;

namespace DRALADEX.Core.Services.Utilities
{
    /// <summary>
    /// Wraps the clock so callers can replace it with a fixed time.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class DateTimeProvider: IDateTimeProvider
    {
        public DateTime DateTimeNow => DateTime.Now;
        public DateTime DateTimeUtcNow => DateTime.UtcNow;
    }
}

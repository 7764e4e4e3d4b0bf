/*
 * Exposes the system clock's local and UTC time through an interface, read fresh on each access.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace DRALADEX.Core.Services.Utilities
{
    [ExcludeFromCodeCoverage]
    public class DateTimeProvider: IDateTimeProvider
    {
        public DateTime Now => DateTime.Now;
        public DateTime UtcNow => DateTime.UtcNow;
    }
}

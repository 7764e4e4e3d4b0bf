/*
 * Supplies the current local and UTC time through an interface.
 */
using System;

namespace DRALADEX.Core.Services.Utilities
{
    public interface IDateTimeProvider
    {
        DateTime Now { get; }

        DateTime UtcNow { get; }
    }
}

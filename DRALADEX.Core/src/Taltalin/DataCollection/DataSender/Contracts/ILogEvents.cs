/*
 * Log events at debug, error and warning levels, each carrying a string message.
 */
using System;

namespace Taltalin.DataCollection.DataSender.Contracts
{
    public interface ILogEvents
    {
        event Action<string> OnLogDebug;

        event Action<string> OnLogError;

        event Action<string> OnLogWarning;
    }
}

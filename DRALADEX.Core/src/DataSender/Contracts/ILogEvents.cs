using System;

namespace DRALADEX.Core.DataSender.Contracts
{
    /// <summary>
    /// A contract that injects events into the services implementing this interface.
    ///
    /// Must be passed to a lambda expression with all events implemeneted.
    /// </summary>
    public interface ILogEvents
    {
        /// <summary>
        /// A handler which passes debug information to 3rd parties.
        /// </summary>
        event Action<string> OnLogDebug;

        /// <summary>
        /// A handler which passes error information to 3rd parties.
        /// </summary>
        event Action<string> OnLogError;

        /// <summary>
        /// A handler which passes warning information to 3rd parties.
        /// </summary>
        event Action<string> OnLogWarning;
    }
}

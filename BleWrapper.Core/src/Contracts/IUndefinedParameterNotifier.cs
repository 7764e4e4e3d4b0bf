/*
 * Raises UndefinedParameterReceived with a plain string as its event argument.
 */
using System;

namespace BleWrapper.Core.Contracts
{
    public interface IUndefinedParameterNotifier
    {
        event EventHandler<string> UndefinedParameterReceived;
    }
}

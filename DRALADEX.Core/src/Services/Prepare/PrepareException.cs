/*
 * Exception that keeps a PrepareResult in Result and formats it into the message text.
 */
using System;
using DRALADEX.Core.EnumTypes;

namespace DRALADEX.Core.Services.Prepare;

public class PrepareException : Exception
{
    public PrepareResult Result { get; }

    public PrepareException(PrepareResult result) : base($"Prepare: Error({result}).")
    {
        Result = result;
    }
}

/*
 * Defines a serializable exception base that adds no state, so each of its four constructors
 * passes its arguments unchanged to Exception.
 */
using System;
using System.Runtime.Serialization;

namespace DRALADEX.Core.Exceptions;

[Serializable]
public class DABaseException : Exception
{
    public DABaseException()
    {
    }

    public DABaseException(string message)
        : base(message)
    {
    }

    public DABaseException(string message, Exception innerException)
        : base(message, innerException)
    {
    }

    /// <summary>
    /// Serialization constructor, used when the exception is deserialized.
    /// </summary>
    protected DABaseException(SerializationInfo info, StreamingContext context)
        : base(info, context)
    {
    }
}

/*
 * Adds nothing to Exception beyond its three standard constructors, so it serves only as a
 * distinct type for catch blocks.
 */
using System;

namespace DRALADEX.Core.Services.EndOfLife.Exceptions;

public class AppHandlerException : Exception
{
    public AppHandlerException()
    {
    }

    public AppHandlerException(string message) : base(message)
    {
    }

    public AppHandlerException(string message, Exception exception) : base(message, exception)
    {
    }
}

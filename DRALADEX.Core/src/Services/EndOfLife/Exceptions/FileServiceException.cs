/*
 * Adds nothing to Exception beyond its three standard constructors, so it serves only as a
 * distinct type for catch blocks.
 */
using System;

namespace DRALADEX.Core.Services.EndOfLife.Exceptions;

public class FileServiceException : Exception
{
    public FileServiceException()
    {
    }

    public FileServiceException(string message) : base(message)
    {
    }

    public FileServiceException(string message, Exception exception) : base(message, exception)
    {
    }
}

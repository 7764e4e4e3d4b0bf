/*
 * AppMigrationService wraps its validation, export and import failures in this type, and
 * AppMigrationPageHandler catches it to treat data as unusable.
 */
using System;

namespace DRALADEX.Core.Services.EndOfLife.Exceptions;

public class MigrationServiceException : Exception
{
    public MigrationServiceException()
    {
    }

    public MigrationServiceException(string message) : base(message)
    {
    }

    public MigrationServiceException(string message, Exception exception) : base(message, exception)
    {
    }
}

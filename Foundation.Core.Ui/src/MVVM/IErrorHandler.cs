/*
 * A single entry point for handling exceptions, registered by the bootstrapper as ErrorHandler.
 */
using System;

namespace Foundation.Core.Ui.MVVM
{
    public interface IErrorHandler
    {
        void HandleError(Exception ex);
    }
}

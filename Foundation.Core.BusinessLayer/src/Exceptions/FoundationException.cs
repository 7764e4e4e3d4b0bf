using System;

namespace Foundation.Core.BusinessLayer.Exceptions
{
    /// <summary>
    /// Base exception for most of the exceptions thrown by the foundation layer.
    /// </summary>
    public class FoundationException : Exception
    {
        public FoundationException(string message)
            : base(message)
        {
        }

        public FoundationException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }
}

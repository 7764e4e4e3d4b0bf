/*
 * Event arguments carrying a title and a message, both set in the constructor and read-only
 * afterward.
 */
using System;

namespace DRALADEX.Core.Services.Utilities
{
    public class CustomEventArgs : EventArgs
    {
        public CustomEventArgs(string title, string message)
        {
            Title = title;
            Message = message;
        }
        public string Title { get; }

        public string Message { get; }
    }
}
